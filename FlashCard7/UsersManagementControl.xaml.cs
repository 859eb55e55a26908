using System.Windows;
using System.Windows.Controls;
using FlashCard7BL;
using FlashCard7BL.Interficies;


namespace FlashCard7
{
    /// <summary>
    /// Control per a gestionar els usuaris dins del programa, on es pot insertar, modificar o esborrar.
    /// </summary>
    public partial class UsersManagementControl : UserControl
    {
        //Proxy per connectarse a la base de dades
        BLClientProxy proxy = new BLClientProxy();
        /// <summary>
        /// Overwritten on every read, so it always reflects the current grid selection and never a
        /// stale one.
        /// </summary>
        private Usuari _usuariActual;

        /// <summary>
        /// Carrega l'usuari seleccionat, retorna null en cas que no n'hi hagi.
        /// </summary>
        private Usuari UsuariActual
        {
            get
            {
                _usuariActual = null;
                // The `is` test is false for a null selection, so the property returns null when
                // nothing is selected.
                if (gridUsuaris.SelectedItem is Usuari)
                {
                    _usuariActual = (Usuari)gridUsuaris.SelectedItem;
                }
                return _usuariActual;
            }
        }

        /// <summary>
        /// COnstructor de la classe principal
        /// </summary>
        public UsersManagementControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event que s'executa quan el control esta llest i carrega la DataGrid
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded fires when the control enters the visual tree. MainWindow later only toggles
            // Visibility, so the grid is not reloaded just by showing the panel again.
            CarregaGrid();
        }

        /// <summary>
        /// El mètode carregador de la DataGrid, busca tots els usuaris i carrega la DataGrid amb ells.
        /// </summary>
        private void CarregaGrid()
        {
            gridUsuaris.AutoGenerateColumns = false; //Important no auto generar no salen les columnes
            // The whole source is replaced, so any selection is lost after every reload.
            gridUsuaris.ItemsSource = proxy.GetUsuaris();
        }

        //BOTONS
        /// <summary>
        /// Event del botó afegir usuari, que s'encarrega de mostrar la finestra per inserir un nou Usuari
        /// </summary>
        private void btnAfegirUsuari_Click(object sender, RoutedEventArgs e)
        {
            UsersManagementWindow userManagement = new UsersManagementWindow();
            // Adding passes a new empty Usuari, while editing passes the selected one.
            userManagement.UsuariEditant = new Usuari();
            userManagement.ShowDialog();
            // The grid is reloaded only when the dialog ends with DialogResult true. Cancelling or
            // closing leaves it as it was.
            if (userManagement.DialogResult == true)
            {
                CarregaGrid();
            }
        }

        /// <summary>
        /// Event del botó editar usuari, que s'encarrega de mostrar la finestra per modificar un Usuari
        /// </summary>
        private void btnEditarUsuari_Click(object sender, RoutedEventArgs e)
        {
            // With no row selected, the button does nothing.
            if (UsuariActual != null)
            {
                UsersManagementWindow userManagement = new UsersManagementWindow();
                userManagement.UsuariEditant = UsuariActual;
                userManagement.ShowDialog();
                if (userManagement.DialogResult == true)
                {
                    CarregaGrid();
                }
            }
        }

        /// <summary>
        /// Event per esborrar un usuari
        /// </summary>
        private void btnEliminarUsuari_Click(object sender, RoutedEventArgs e)
        {
            if (UsuariActual != null)
            {
                //No pot esborrar-se a ell mateix
                if (UsuariActual.Id != VariablesGlobals.UsuariActual.Id)
                {
                    if (MessageBox.Show(UsuariActual.Nom + Properties.Resources.rxUsuariSeraEliminat, Properties.Resources.rxAvis, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        // If the service returns false, a warning is shown and the grid keeps the
                        // row.
                        if (proxy.DeleteUsuari(UsuariActual.Id))
                        {
                            MessageBox.Show(Properties.Resources.rxUsuariEliminat, Properties.Resources.rxAvis, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            CarregaGrid();
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.rxSistemaCaigut, Properties.Resources.rxAvis, MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.rxNoPotsEliminarUsuari, Properties.Resources.rxAvis, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

    }
}
