/*
 * Runs the login screen. Accept checks that both fields are filled in, copies them into Login and
 * Contrasenya, and starts a background worker that asks the service proxy to log in. The user it
 * returns goes into VariablesGlobals.UsuariActual. The worker stores the outcome in Loguejat, and
 * the completion handler reads it to open MainWindow or re-enable the form. Cancel shuts down the
 * whole application.
 */
using System;
using System.Windows;
using System.ServiceModel;

namespace FlashCard7
{
    /// <summary>
    /// Interaction logic for LoginWindow.xaml
    /// </summary>
    public partial class LoginWindow : Window
    {
        /// <summary>
        /// Its handlers are attached in the constructor, and Carregant(true) disables Accept before
        /// it starts, so the button cannot start it again while it is busy.
        /// </summary>
        System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
        /// <summary>
        /// Snapshot of the login text box, taken on Accept because worker_DoWork reads this
        /// property and not the control.
        /// </summary>
        private string _login;
        public string Login
        {
            get { return _login; }
            set { _login = value; }
        }

        private string _contrasenya;
        public string Contrasenya
        {
            get { return _contrasenya; }
            set { _contrasenya = value; }
        }
        /// <summary>
        /// Written by worker_DoWork on the worker and read by worker_RunWorkerCompleted afterwards.
        /// </summary>
        private bool _loguejat;
        public bool Loguejat
        {
            get { return _loguejat; }
            set { _loguejat = value; }
        }

        public LoginWindow()
        {
            InitializeComponent();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);
            this.txtLogin.Focus();            
        }

        /// <summary>
        /// Checks login before password and stops at the first empty one, so with both empty only
        /// the login warning shows and focus goes there; whitespace-only text passes because it is
        /// not equal to the empty string.
        /// </summary>
        private bool ValidaCamps()
        {
            if (this.txtLogin.Text == string.Empty)
            {
                MessageBox.Show(Properties.Resources.rxCampLoginBuit, Properties.Resources.rxAvis, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.txtLogin.Focus();
                return false;
            }
            else if (txtContrasenya.Password == string.Empty)
            {
                MessageBox.Show(Properties.Resources.rxCampContrasenyaBuit, Properties.Resources.rxAvis, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.txtContrasenya.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Valida les credencials de l'usuari entrades
        /// </summary>
        /// <param name="sLogin">Login de l'usuari</param>
        /// <param name="sContrasenya">Contrasenya de l'usuari</param>
        /// <returns>True si existeix</returns>
        private bool ValidaUsuari(string sLogin, string sContrasenya)
        {
            // A new proxy is created for each attempt and always released in the finally block.
            BLClientProxy serveiBL = new BLClientProxy();


            try
            {
                // A null user means the service rejected the credentials, while a thrown exception
                // means the call itself failed; each case shows its own message and returns false.
                VariablesGlobals.UsuariActual = serveiBL.LoginUsuari(sLogin, sContrasenya);
                if (VariablesGlobals.UsuariActual == null)
                {
                    MessageBox.Show(Properties.Resources.rxLoginContrasenyaEquivocats, Properties.Resources.rxLogin, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return false;
                }
                else
                    return true;

                

            }
            catch (Exception ex)
            {                
                // The exception text is appended after the error-code label so the user sees the
                // failure reason.
                MessageBox.Show(Properties.Resources.rxSistemaCaigut + Environment.NewLine + Properties.Resources.rxCodiError + " " + ex.Message, Properties.Resources.rxError, MessageBoxButton.OK, MessageBoxImage.Hand);
                return false;
            }
            finally
            {
                // A faulted channel cannot be closed gracefully, so it is aborted instead.
                if (serveiBL.State == CommunicationState.Faulted)
                    serveiBL.Abort();
                else
                    serveiBL.Close();

            }

        }

        /// <summary>
        /// True disables both buttons and shows the progress bar, and false reverses it; Hidden
        /// keeps the bar's layout space so the window does not shift.
        /// </summary>
        private void Carregant(bool esCarrega)
        {
            this.btnAccept.IsEnabled = !esCarrega;
            this.btnCancel.IsEnabled = !esCarrega;

            if (esCarrega)
                this.pbCarregant.Visibility = Visibility.Visible;
            else
                this.pbCarregant.Visibility = Visibility.Hidden;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }

        private void btnAccept_Click(object sender, RoutedEventArgs e)
        {            
            if (ValidaCamps())                 
            {
                // Copied here because the worker reads these properties and not the controls.
                this.Login = this.txtLogin.Text;
                this.Contrasenya = this.txtContrasenya.Password;

                Carregant(true);
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// On success MainWindow is shown before this window closes; on failure the form is made
        /// usable again for another try.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (Loguejat)
            {
                MainWindow mw = new MainWindow();

                mw.Show();
                this.Close();

            }
            else
                Carregant(false);
        }

        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {            
            // ValidaUsuari catches its own exceptions, so a service failure leaves Loguejat false.
            Loguejat = ValidaUsuari(Login, Contrasenya);
        }

    }
}
