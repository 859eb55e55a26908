using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace FlashCard7
{
    /// <summary>
    /// Interaction logic for AboutBox7.xaml
    /// </summary>
    public partial class AboutBox7 : Window
    {
        /// <summary>
        /// InitializeComponent must run first, because it creates the named labels and text block
        /// that the following lines write to.
        /// </summary>
        public AboutBox7()
        {
            InitializeComponent();


            this.lblProductName.Content = this.AssemblyProduct;
            this.lblVersion.Content = string.Format("Versió {0}", this.AssemblyVersion);
            this.lblCopyright.Content = this.AssemblyCopyright;
            this.lblCompanyName.Content = this.AssemblyCompany;
            this.tcbDescription.Text = this.AssemblyDescription;
        }

        #region Valors de l'assemblea

        /// <summary>
        /// Returns the title attribute when it exists and is non-empty, and otherwise the
        /// assembly's file name without extension.
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                var attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute),
                                                                                     false);
                if (attributes.Length > 0)
                {
                    var titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        public string AssemblyVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public string AssemblyDescription
        {
            get
            {
                var attributes =
                    Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                // Base attributes are not searched (the false argument), and only the first
                // attribute found is used.
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        public string AssemblyProduct
        {
            get
            {
                var attributes =
                    Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        public string AssemblyCopyright
        {
            get
            {
                var attributes =
                    Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        public string AssemblyCompany
        {
            get
            {
                var attributes =
                    Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }

        #endregion

        /// <summary>
        /// Closes the dialog without setting a result value.
        /// </summary>
        private void btnAccepta_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
