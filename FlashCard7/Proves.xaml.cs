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
            // The number is used as the pack Id of the card. Empty or non-numeric text inserts
            // nothing and shows False.
            int idPaquet;
            if (!int.TryParse(txtPaquet.Text, out idPaquet))
            {
                lblResultat.Content = false.ToString();
                return;
            }
            targeta.Paquet = idPaquet;


            lblResultat.Content = proxy.InsertDirectTargeta(targeta).ToString();
        }

        private void btnAfegir_Click(object sender, RoutedEventArgs e)
        {
            // decimal.TryParse follows the current culture's decimal separator; invalid text adds
            // nothing and shows False. A logged-in user is required, since its Id is read.
            decimal dCredit;
            if (!decimal.TryParse(txtCredit.Text, out dCredit))
            {
                lblAfegirCredit.Content = false.ToString();
                return;
            }
            lblAfegirCredit.Content=proxy.ActualitzaCredit(dCredit,VariablesGlobals.UsuariActual.Id).ToString();
        }
       
    }
}
