/*
 * Hosts the study screens in one main panel: each menu handler hides every control listed in
 * llistaControls, then either creates its control on first use (adding it to both the list and
 * mainPanel) or makes the existing one visible again. Window_Loaded needs a user already set in
 * VariablesGlobals, and it stores this window in VariablesGlobals.MainFinestra so other controls
 * can call TargetesEstudia and ActualitzaInfoUsuari. The user's role decides whether the users
 * menu is shown.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using FlashCard7BL.Interficies;

namespace FlashCard7
{
    /// <summary>
    /// Finestra principal de l'aplicació
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Each panel control stays null until its menu is first used, then lives for the whole
        /// window, so its state is kept between visits.
        /// </summary>
        private UsersManagementControl usersManagementC;
        private PacksManagementControl packsManagementC;
        private StudyControl studyC;
        private FlashCardSystemControl flashCardSystemC;
        private MercatControl MercatC;
        private VariablesGlobals.RolsEnum RolUsuariActual;

        /// <summary>
        /// Proxy per connectarse a la base de dades
        /// </summary>
        private BLClientProxy proxy = new BLClientProxy();

        /// <summary>
        /// Llista dels controls que s'han afegit al panell principal
        /// </summary>
        private List<UserControl> llistaControls = new List<UserControl>();

        /// <summary>
        /// Constructor de la finestra principal
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Amaga tots els controls del panell principal
        /// </summary>
        public void AmagaControls()
        {
            // Collapsed controls take no layout space, so only the control made visible afterwards
            // occupies the panel.
            if (llistaControls != null)
            {
                foreach (UserControl control in llistaControls)
                {
                    control.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Mostra les dades de l'usuari actual a la barra d'estat, retorna false si no hi ha usuari
        /// </summary>
        public bool ActualitzaInfoUsuari()
        {
            if (VariablesGlobals.UsuariActual != null)
            {
                sbiLogin.Content = VariablesGlobals.UsuariActual.Login;
                sbiRol.Content = VariablesGlobals.UsuariActual.RolE.Nom;
                // The "0.00" format always gives two decimals, e.g. a credit of 5 becomes "5.00"
                // with the current culture's separator, followed by the currency text from
                // resources.
                sbiCredit.Content = string.Format("{0:0.00}", VariablesGlobals.UsuariActual.Credit) + Properties.Resources.rxMoneda;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mostra o amaga els menus segons el rol de l'usuari
        /// </summary>
        private void MostraMenus()
        {
            if (VariablesGlobals.UsuariActual != null)
            {
                // The stored role number is cast to RolsEnum: 1 is Administrador and shows the
                // users menu; 2 or any other value hides it.
                RolUsuariActual = (VariablesGlobals.RolsEnum)VariablesGlobals.UsuariActual.Rol;
                if (RolUsuariActual == VariablesGlobals.RolsEnum.Administrador)
                {
                    mniUsuaris.Visibility = Visibility.Visible;
                }
                else
                {
                    mniUsuaris.Visibility = Visibility.Collapsed;
                }
            }
        }

        private void mniSurt_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Demana confirmació abans de tancar l'aplicació
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // ApagaVamonos skips the question when the window closes itself because no user is
            // logged in.
            if (!VariablesGlobals.ApagaVamonos)
            {
                MessageBoxResult resultat = MessageBox.Show(Properties.Resources.rxPreguntaTancarAplicació, Properties.Resources.rxSurt, MessageBoxButton.YesNo, MessageBoxImage.Question);
                // Answering No cancels the close, so the window stays open.
                e.Cancel = resultat == MessageBoxResult.No;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            VariablesGlobals.ApagaVamonos = false;
            // Close does not stop this handler, so the lines below still run; MostraMenus then
            // changes nothing because there is no user.
            if (!ActualitzaInfoUsuari())
            {
                MessageBox.Show(Properties.Resources.rxErrorSistema, Properties.Resources.rxError, MessageBoxButton.OK, MessageBoxImage.Error);
                VariablesGlobals.ApagaVamonos = true;
                Close();
            }
            // Other controls reach this window through this static reference, for example to
            // refresh the credit after a purchase.
            VariablesGlobals.MainFinestra = this;
            MostraMenus();
        }

        private void mniCredit_Click(object sender, RoutedEventArgs e)
        {
            CreditWindow creditWindow = new CreditWindow();
            // Show opens the credit window without blocking, unlike the modal About box.
            creditWindow.Show();
        }

        private void mniUsuaris_Click(object sender, RoutedEventArgs e)
        {
            AmagaControls();
            // Created on the first click only; later clicks reuse the same instance.
            if (usersManagementC == null)
            {
                usersManagementC = new UsersManagementControl();
                llistaControls.Add(usersManagementC);
                mainPanel.Children.Add(usersManagementC);
            }
            else
            {
                usersManagementC.Visibility = Visibility.Visible;
            }
        }

        private void mniPaquets_Click(object sender, RoutedEventArgs e)
        {
            AmagaControls();
            if (packsManagementC == null)
            {
                packsManagementC = new PacksManagementControl();
                llistaControls.Add(packsManagementC);
                mainPanel.Children.Add(packsManagementC);
            }
            else
            {
                packsManagementC.Visibility = Visibility.Visible;
            }
        }

        private void mniMenuEstudia_Click(object sender, RoutedEventArgs e)
        {
            AmagaControls();
            if (studyC == null)
            {
                studyC = new StudyControl();
                llistaControls.Add(studyC);
                mainPanel.Children.Add(studyC);
            }
            else
            {
                // On reuse the pack list is reloaded before showing, so the list is refreshed each
                // time this screen is opened again.
                studyC.CarregaPaquets();
                studyC.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Mostra el control per estudiar les targetes del paquet
        /// </summary>
        /// <param name="paquet">Paquet a estudiar</param>
        public void TargetesEstudia(Paquet paquet)
        {
            AmagaControls();
            // CarregaPaquet runs in both branches and resets the card position to the first card,
            // so each call starts the given pack from the beginning.
            if (flashCardSystemC == null)
            {
                flashCardSystemC = new FlashCardSystemControl();
                flashCardSystemC.CarregaPaquet(paquet);
                llistaControls.Add(flashCardSystemC);
                mainPanel.Children.Add(flashCardSystemC);
            }
            else
            {
                flashCardSystemC.CarregaPaquet(paquet);
                flashCardSystemC.Visibility = Visibility.Visible;
            }
        }

        private void mniMercat_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AmagaControls();
                // Themes are fetched before the control is created, so if the proxy throws,
                // nothing is added to the panel.
                List<Tematica> tematiques = proxy.GetTematiques();
                if (MercatC == null)
                {
                    MercatC = new MercatControl();
                    MercatC.CarregaTemes(tematiques);
                    llistaControls.Add(MercatC);
                    mainPanel.Children.Add(MercatC);
                }
                else
                {
                    MercatC.CarregaTemes(tematiques);
                    MercatC.Visibility = Visibility.Visible;
                }
            }
            catch
            {
                // Any exception in the block lands here; hiding every control again leaves the
                // panel empty behind the warning.
                AmagaControls();
                MessageBox.Show(Properties.Resources.rxSistemaCaigut, Properties.Resources.rxAvis, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        private void mniAjuda_Click(object sender, RoutedEventArgs e)
        {
        }

        private void mniAbout_Click(object sender, RoutedEventArgs e)
        {
            AboutBox7 about = new AboutBox7();
            about.ShowDialog();
        }
    }
}
