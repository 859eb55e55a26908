using System.Windows;
using System.Windows.Controls;
using FlashCard7BL.Interficies;

namespace FlashCard7
{
    /// <summary>
    /// Classe per a proves, ignorar
    /// </summary>
    public partial class Proves : Window
    {
        public Proves()
        {
            InitializeComponent();

        }
        BLClientProxy proxy = new BLClientProxy();

        private void btnInsereix_Click(object sender, RoutedEventArgs e)
        {
            Targeta targeta = new Targeta();
            targeta.TitolFront = txtTitolFront.Text;
            targeta.DescFront = txtDescFront.Text;
            targeta.TitolBack = txtTitolBack.Text;
            targeta.DescBack = txtDescBack.Text;
            // int.Parse throws FormatException on empty or non-numeric text. The number is used as
            // the pack Id of the card.
            targeta.Paquet = int.Parse(txtPaquet.Text);


            lblResultat.Content = proxy.InsertDirectTargeta(targeta).ToString();
        }

        private void btnAfegir_Click(object sender, RoutedEventArgs e)
        {
            // decimal.Parse follows the current culture's decimal separator and throws on invalid
            // text. A logged-in user is required, since its Id is read.
            lblAfegirCredit.Content=proxy.ActualitzaCredit(decimal.Parse(txtCredit.Text),VariablesGlobals.UsuariActual.Id).ToString();
        }
       
    }
}
