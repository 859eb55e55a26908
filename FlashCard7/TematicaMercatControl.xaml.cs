/*
 * Shows one market theme as a button that expands or collapses a stack of package controls.
 * CarregaPaquets stores the theme and adds one PaquetMercatControl to stackPaquets for each
 * package in Tema.Paquets. The button click then only toggles whether that stack is visible.
 */
using System.Windows;
using System.Windows.Controls;

namespace FlashCard7
{
    /// <summary>
    /// Lógica de interacción para TematicaMercatControl.xaml
    /// </summary>
    public partial class TematicaMercatControl : UserControl
    {
        /// <summary>
        /// Temàtica del mercat que mostra aquest control
        /// </summary>
        private FlashCard7BL.Interficies.Tematica _tema;

        public FlashCard7BL.Interficies.Tematica Tema
        {
            get { return _tema; }
            set { _tema = value; }
        }

        public TematicaMercatControl()
        {
            InitializeComponent();
        }

        public void CarregaPaquets(FlashCard7BL.Interficies.Tematica t)
        {
            // Controls are appended and never cleared, so calling this twice on one control lists
            // every package twice.
            this.Tema = t;

            foreach (FlashCard7BL.Interficies.Paquet paquet in this.Tema.Paquets)
            {
                PaquetMercatControl pmc = new PaquetMercatControl();
                pmc.CarregaPaquet(paquet);
                this.stackPaquets.Children.Add(pmc);
            }
        }

        private void btnTematica_Click(object sender, RoutedEventArgs e)
        {
            // Any state other than Collapsed, including Hidden, switches the stack to Collapsed.
            if (stackPaquets.Visibility == Visibility.Collapsed)
                stackPaquets.Visibility = Visibility.Visible;
            else
                stackPaquets.Visibility = Visibility.Collapsed;
        }
    }
}
