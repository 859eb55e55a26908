/*
 * Lets the current user redeem a 25-character credit code typed across five text boxes. The pieces
 * are joined and uppercased, then checked by the service. A valid unused code is added to the
 * user's credit and then marked as used. Every click ends by clearing the boxes and redrawing the
 * credit from VariablesGlobals.UsuariActual, so the amount shown depends on that global user
 * having been refreshed first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace FlashCard7
{
    /// <summary>
    /// Lógica de interacción para CreditWindow.xaml
    /// </summary>
    public partial class CreditWindow : Window
    {
        /// <summary>
        /// One proxy is created with the window and reused for every redeem attempt made from it.
        /// </summary>
        BLClientProxy proxy = new BLClientProxy();

        public CreditWindow()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            txbResultatCodi.Visibility = Visibility.Hidden;
            this.Close();
        }

        /// <summary>
        /// Aquests quatre mètodes tenen per objectiu passar d'una caixa de text a una altra quan aquesta ha arribat als seus 5 dígits
        /// </summary>
        private void txtCode1_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Five boxes of five characters each make the 25 characters that btnAddCredit_Click
            // requires.
            if (txtCode1.Text.Length >= 5)
            {
                txtCode2.Focus();
            }
        }
        private void txtCode2_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtCode2.Text.Length >= 5)
            {
                txtCode3.Focus();
            }
        }
        private void txtCode3_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtCode3.Text.Length >= 5)
            {
                txtCode4.Focus();
            }
        }
        private void txtCode4_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtCode4.Text.Length >= 5)
            {
                txtCode5.Focus();
            }
        }
        /// <summary>
        /// Neteja les 5 caixes de text
        /// </summary>
        private void NetejaCodi()
        {
            txtCode1.Text = String.Empty;
            txtCode2.Text = String.Empty;
            txtCode3.Text = String.Empty;
            txtCode4.Text = String.Empty;
            txtCode5.Text = String.Empty;
            // Focus returns to the first box so the next code can be typed from the start.
            txtCode1.Focus();
        }

        private void btnAddCredit_Click(object sender, RoutedEventArgs e)
        {
            // Any earlier result message is hidden first, so only the outcome of this attempt is
            // shown.
            txbResultatCodi.Visibility = Visibility.Hidden;
            String sCodi = String.Empty;
            FlashCard7BL.Interficies.Codis dbCodi;

            //Concatena els diferents valors de les caixes de text
            sCodi = txtCode1.Text + txtCode2.Text + txtCode3.Text + txtCode4.Text + txtCode5.Text;
            // Uppercasing before the lookup makes case irrelevant to the user, e.g. a piece typed
            // as "abcde" is sent as "ABCDE".
            sCodi = sCodi.ToUpper(); //passem a majúscules el codi

            // Only a length of exactly 25 reaches the service: five full boxes give 5 × 5 = 25,
            // while one box holding four characters gives 24 and shows the incomplete-code
            // message.
            if (sCodi.Length != 25) //si no encaixa el nombre de caràcters esmentats
            {
                txbResultatCodi.Foreground = new SolidColorBrush(Colors.Red);
                txbResultatCodi.Text = Properties.Resources.rxCodiIncomplet;
                txbResultatCodi.Visibility = Visibility.Visible;
            }
            else
            {
                dbCodi = proxy.ComprovaValidaCodi(sCodi);

                if (dbCodi != null) //si existeix el codi i és vàlid
                {
                    if (dbCodi.Utilitzat == false)
                    {
                        // If the service returns false here, no result message is set, but the
                        // boxes are still cleared below.
                        if (proxy.ActualitzaCredit(dbCodi.Valor, VariablesGlobals.UsuariActual.Id))
                        {
                            // ResetUsuari runs first so that ActualitzaCreditEnPantalla, called at
                            // the end of this method, shows the new credit from
                            // VariablesGlobals.UsuariActual.
                            VariablesGlobals.ResetUsuari(); //actualitzem el credit en les variables globals
                            if (VariablesGlobals.MainFinestra.ActualitzaInfoUsuari()) //si ens actualitza les variables globals
                            {
                                // The code is marked as used only on this path, after the credit
                                // has been applied and the main window refreshed.
                                txbResultatCodi.Foreground = new SolidColorBrush(Colors.Green);
                                txbResultatCodi.Text = Properties.Resources.rxCodiValid;
                                txbResultatCodi.Visibility = Visibility.Visible;

                                //actualitzem el codi perquè indiqui que ja ha estat utilitzat
                                proxy.CodiUtilitzat(dbCodi.Id);
                            }
                            else
                            {
                                txbResultatCodi.Foreground = new SolidColorBrush(Colors.Red);
                                txbResultatCodi.Text = Properties.Resources.rxSistemaCaigut;
                                txbResultatCodi.Visibility = Visibility.Visible;
                            }
                        }
                    }
                    else
                    {
                        txbResultatCodi.Foreground = new SolidColorBrush(Colors.Red);
                        txbResultatCodi.Text = Properties.Resources.rxCodiUtilitzat;
                        txbResultatCodi.Visibility = Visibility.Visible;
                    }
                }
                else
                {
                    txbResultatCodi.Foreground = new SolidColorBrush(Colors.Red);
                    txbResultatCodi.Text = Properties.Resources.rxCodiIncorrecte;
                    txbResultatCodi.Visibility = Visibility.Visible;
                }
            }
            // Clearing and redrawing run on every path, success or error, so the boxes are empty
            // after each click.
            NetejaCodi();
            ActualitzaCreditEnPantalla();
        }

        /// <summary>
        /// Actualitza a pantalla els diners de l'usuari
        /// </summary>
        private void ActualitzaCreditEnPantalla()
        {
            // The credit is shown with two decimals followed by the currency suffix from
            // resources, e.g. 12.5 becomes "12.50" plus rxMoneda, and the decimal separator
            // follows the current culture.
            txbCreditAvailable.Text = String.Format("{0:0.00}", VariablesGlobals.UsuariActual.Credit) + Properties.Resources.rxMoneda;
        }

        /// <summary>
        /// On load the window shows the current credit and puts focus in the first code box.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ActualitzaCreditEnPantalla();
            NetejaCodi();
        }
    }
}
