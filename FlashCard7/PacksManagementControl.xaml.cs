/*
 * Panel whose exit button collapses the control, which removes it from layout until something
 * makes it visible again.
 */
using System.Windows;
using System.Windows.Controls;

namespace FlashCard7
{
    /// <summary>
    /// Interaction logic for PacksManagementControl.xaml
    /// </summary>
    public partial class PacksManagementControl : UserControl
    {
        public PacksManagementControl()
        {
            InitializeComponent();
        }

        private void btnExitPacksManagement_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = Visibility.Collapsed;
        }
    }
}
