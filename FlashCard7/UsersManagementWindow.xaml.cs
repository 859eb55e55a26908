/*
 * Edits or creates one user in a dialog. The caller sets UsuariEditant before showing the window.
 * On load, the role combo is filled from the business-layer proxy, and the form is filled from the
 * object when its Id is nonzero. Accepting runs three steps in order: ComprovaCamps checks the
 * form, AplicaCanvis writes the trimmed values back onto the same Usuari object, and the proxy
 * saves it. DialogResult true reports success to the caller.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using FlashCard7BL.Interficies;
using FlashCard7.Properties;
using FlashCard7BL;

namespace FlashCard7
{
    /// <summary>
    /// Interaction logic for UsersManagementWindow.xaml
    /// </summary>
    public partial class UsersManagementWindow : Window
    {

        /// <summary>
        /// This is the user shared by loading, validation and saving, and an Id of 0 marks a user
        /// not yet stored. It must be non-null before the window loads, since Window_Loaded reads
        /// its Id.
        /// </summary>
        private Usuari _usuariEditant;
        public Usuari UsuariEditant
        {
            get { return _usuariEditant; }
            set { _usuariEditant = value; }
        }

        /// <summary>
        /// One proxy per window both lists the roles and saves the user.
        /// </summary>
        private BLClientProxy proxy = new BLClientProxy();

        public UsersManagementWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //Poso els rols al combobox
            this.cmbRol.Items.Clear();
            // Roles must be in the combo before OmpleDetalls runs, because it selects the user's
            // role among these items.
            foreach (Rol rol in proxy.GetRols())
            {
                this.cmbRol.Items.Add(rol);
            }
            // The first role is the default, and it stays selected for an existing user whose role
            // Id matches no listed role.
            if (this.cmbRol.Items.Count > 0)
            {
                this.cmbRol.SelectedIndex = 0;
            }

            this.txtNom.Focus();
            if (UsuariEditant.Id != 0)
            {
                //Ompliré els detalls
                this.OmpleDetalls();
            }
        }

        private void OmpleDetalls()
        {
            //Ompliré els detalls
            this.txtCognom1.Text = UsuariEditant.Cognom1;
            this.txtCognom2.Text = UsuariEditant.Cognom2;
            this.txtPassword.Text = UsuariEditant.Contrasenya;
            this.txtCredit.Text = UsuariEditant.Credit.ToString();
            this.txtEmail.Text = UsuariEditant.Email;
            this.txtLogin.Text = UsuariEditant.Login;
            this.txtNom.Text = UsuariEditant.Nom;
            // Each role's Id is compared with the user's Rol value, so if several matched, the
            // last one would stay selected.
            foreach (Rol rol in this.cmbRol.Items)
                if (rol.Id == UsuariEditant.Rol)
                    this.cmbRol.SelectedItem = rol;
        }

        /// <summary>
        /// Nothing happens when UsuariEditant is null. A failed check or a failed save shows a
        /// warning and leaves the dialog open.
        /// </summary>
        private void btnAccepta_Click(object sender, RoutedEventArgs e)
        {
            if (this.UsuariEditant != null)
            {
                if (this.ComprovaCamps())
                {
                    //Tot correcte
                    if (this.AplicaCanvis())
                    {
                        if (proxy.InsertOrEditUsuari(UsuariEditant))
                        {
                            // The message depends only on the Id after the save: nonzero reports
                            // an update, and zero reports an addition. Setting DialogResult closes
                            // the dialog.
                            if (UsuariEditant.Id != 0)
                            {
                                MessageBox.Show(Properties.Resources.rxUsuariActualitzat, Properties.Resources.rxCanvisSatisfactoris, MessageBoxButton.OK, MessageBoxImage.Information);
                                this.DialogResult = true;
                            }
                            else
                            {
                                MessageBox.Show(Properties.Resources.rxUsuariAfegit, Properties.Resources.rxCanvisSatisfactoris, MessageBoxButton.OK, MessageBoxImage.Information);
                                this.DialogResult = true;
                            }
                        }
                        else
                        {
                            MessageBox.Show(Properties.Resources.rxSistemaCaigut, Properties.Resources.rxAvis, MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                }
                else
                {                   
                    MessageBox.Show(Properties.Resources.rxFaltenDades, Properties.Resources.rxAvis, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }
        private void btnCancela_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult to false closes the dialog and tells the caller nothing was
            // saved.
            this.DialogResult = false;
        }

        
        /// <summary>
        /// Returns false when no Rol is selected or when any assignment throws. Values assigned
        /// before the exception stay on UsuariEditant, because it is changed in place.
        /// </summary>
        private bool AplicaCanvis()
        {
            //Aplico els canvis i retorno si s'han pogut aplicar o no
            try
            {
                if (this.cmbRol.SelectedItem is Rol)
                {
                    UsuariEditant.RolE = (Rol)this.cmbRol.SelectedItem;
                }
                else
                {
                    return false;
                }
                
                UsuariEditant.Cognom1 = this.txtCognom1.Text.Trim();
                UsuariEditant.Cognom2 = this.txtCognom2.Text.Trim();
                UsuariEditant.Contrasenya = this.txtPassword.Text.Trim();
                // ComprovaCamps has already confirmed that this text parses under the current
                // culture, so "12,50" in a comma-decimal culture becomes 12.50.
                UsuariEditant.Credit = decimal.Parse(this.txtCredit.Text.Trim());
                UsuariEditant.Email = this.txtEmail.Text.Trim();
                UsuariEditant.Login = this.txtLogin.Text.Trim();
                UsuariEditant.Nom = this.txtNom.Text.Trim();

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Checks the fields in a fixed order, focuses the first one that is empty and returns
        /// false. The second surname is not required.
        /// </summary>
        private bool ComprovaCamps()
        {
            //Comprovo que no hi hagi res buit
            if (this.txtNom.Text == string.Empty)
            {
                this.txtNom.Focus();
                return false;
            }
            if (this.txtLogin.Text == string.Empty)
            {
                this.txtLogin.Focus();
                return false;
            }
            if (this.txtPassword.Text == string.Empty)
            {
                this.txtPassword.Focus();
                return false;
            }
            if (this.txtCognom1.Text == string.Empty)
            {
                this.txtCognom1.Focus();
                return false;
            }
            if (this.txtEmail.Text == string.Empty)
            {
                this.txtEmail.Focus();
                return false;
            }
            if (this.txtCredit.Text == string.Empty)
            {
                this.txtCredit.Focus();
                return false;
            }
            decimal saldo;
            // The credit must also parse as a decimal in the current culture. Text like "abc"
            // fails here and focuses the credit box.
            if (!decimal.TryParse(this.txtCredit.Text,
                                  out saldo))
            {
                this.txtCredit.Focus();
                return false;
            }

            // This also fails when the combo is empty because GetRols returned no roles.
            if (this.cmbRol.SelectedItem == null)
            {
                this.cmbRol.Focus();
                return false;
            }

            return true;
        }
    }
}
