using System;
using System.Windows;
using System.Windows.Controls;
using FlashCard7BL.Interficies;

namespace FlashCard7
{
    /// <summary>
    /// Control que mostra els paquets del mercat
    /// </summary>
    public partial class PaquetMercatControl : UserControl
    {
        /// <summary>
        /// Set by CarregaPaquet. The buy button reads it, so CarregaPaquet must run before the
        /// control is clicked.
        /// </summary>
        private Paquet _paq;

        /// <summary>
        /// Paquet per aquesta instancia del control
        /// </summary>
        public Paquet Paq
        {
            get { return _paq; }
            set { _paq = value; }
        }

        /// <summary>
        /// Proxy per poder modificar de la base de dades
        /// </summary>
        private BLClientProxy proxy = new BLClientProxy();

        /// <summary>
        /// Inicialitza el control
        /// </summary>
        public PaquetMercatControl()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Mètode per carregar les dades del paquet a mostrar
        /// </summary>
        /// <param name="p">Paquet a mostrar</param>
        public void CarregaPaquet(Paquet p)
        {
            Paq = p;
            lblNomPaquet.Content = p.Nom;
            // The price is shown with two decimals, e.g. 5 becomes "5.00", followed by the
            // currency suffix.
            lblPreu.Content = string.Format("{0:0.00}",p.Preu) + Properties.Resources.rxMoneda;
            lblNomPaquet.ToolTip = p.Descripcio;


        }

        /// <summary>
        /// Comprova si es possible adquirir el paquet i si és així el compra
        /// </summary>
        private void btnCompra_Click(object sender, RoutedEventArgs e)
        {
            // Checks run in order: already owned, enough credit, then the purchase. Ownership
            // comes from the service, while credit is compared against the locally cached user.
            if (!proxy.ComprovaUsuariPaquet(VariablesGlobals.UsuariActual.Id, Paq.Id))
            {
                // Equal credit is enough: a credit of 10.00 buys a pack priced 10.00.
                if (VariablesGlobals.UsuariActual.Credit >= Paq.Preu)
                {
                    if (proxy.ComprarPaquet(VariablesGlobals.UsuariActual.Id, Paq.Id))
                    {
                        // The cached user still holds the old credit, so it is reloaded before the
                        // status bar is updated.
                        VariablesGlobals.ResetUsuari();
                        VariablesGlobals.MainFinestra.ActualitzaInfoUsuari();
                        MessageBox.Show(Properties.Resources.rxCompraPaquet + Paq.Nom, Properties.Resources.rxCompraRealitzada, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.rxSistemaCaigut, Properties.Resources.rxAvis, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.rxSenseDiners + Environment.NewLine + Properties.Resources.rxObreCredit, Properties.Resources.rxAvis, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.rxPaquetJaComprat, Properties.Resources.rxAvis, MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

    }
}
