using System.Windows;
using System.Windows.Controls;
using FlashCard7BL.Interficies;

namespace FlashCard7
{
    /// <summary>
    /// Interaction logic for StudyControl.xaml
    /// </summary>
    public partial class StudyControl : UserControl
    {
        public StudyControl()
        {
            InitializeComponent();
        }

        private void StudyCtrl_Loaded(object sender, RoutedEventArgs e)
        {
            CarregaPaquets();
        }

        private void PaquetButton_Click(object sender, RoutedEventArgs e)
        {
            // The cast holds because this handler is only attached to the buttons built in
            // CarregaPaquets.
            PaquetButton p = ((PaquetButton)sender);

            VariablesGlobals.MainFinestra.AmagaControls();
            VariablesGlobals.MainFinestra.TargetesEstudia(p.Paquet);
        }

        /// <summary>
        /// Carrega els paquets per mostrar a l'amplada màxima de la finestra
        /// </summary>
        public void CarregaPaquets()
        {
            // Clearing first means that reloading replaces the buttons and their handlers
            // rather than adding more, and that without a user or without decks none are left.
            this.wpPaquets.Children.Clear();
            if (VariablesGlobals.UsuariActual != null && VariablesGlobals.UsuariActual.Paquets.Count > 0)
            {
                PaquetButton pb;

                foreach (var item in VariablesGlobals.UsuariActual.Paquets)
                {
                    pb = new PaquetButton(item);
                    pb.Click += new RoutedEventHandler(PaquetButton_Click);
                    this.wpPaquets.Children.Add(pb);
                }
            }
        }
    }
}
