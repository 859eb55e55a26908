/*
 * Displays one side of a card in a fixed 270 by 170 control. Tipus, which must be set before
 * Carrega, decides what a newly loaded card shows: Central shows the front and resets EsDavant,
 * Esquerra shows the back, and Dreta shows the front. A null card collapses the control. Gira
 * flips EsDavant and redraws the matching side.
 */
using System.Windows;
using System.Windows.Controls;
using FlashCard7BL.Interficies;

namespace FlashCard7
{
    /// <summary>
    /// Interaction logic for TargetaControl.xaml
    /// </summary>
    public partial class TargetaControl : UserControl
    {
        /// <summary>
        /// Side markers written to txbCara: front shows A aligned right, back shows B aligned left.
        /// </summary>
        private const string CaraDavant = "A";
        private const string CaraDarrere = "B";

        private Targeta _targeta;
        public Targeta Targeta
        {
            get { return _targeta; }
            set { _targeta = value; }
        }

        /// <summary>
        /// Only Central loading sets this to true; Esquerra and Dreta loading leave it unchanged,
        /// and Gira toggles it.
        /// </summary>
        private bool _esDavant;
        public bool EsDavant
        {
            get { return _esDavant; }
            set { _esDavant = value; }
        }

        /// <summary>
        /// Defaults to Central, the first enum value, until set.
        /// </summary>
        private TipusTargeta _tipus;
        public TipusTargeta Tipus
        {
            get { return _tipus; }
            set { _tipus = value; }
        }

        public TargetaControl()
        {
            InitializeComponent();
            this.Margin = new Thickness(0.0);
            this.Height = 170;
            this.Width = 270;
        }

        /// <summary>
        /// Per girar la targeta controlada
        /// </summary>
        public void Gira()
        {
            // The flag is toggled even when no card is loaded, so the next flip starts from the
            // changed value although nothing is redrawn.
            EsDavant = !EsDavant;

            if (Targeta != null)
            {
                if (EsDavant)
                    this.MostraDavant();
                else
                    this.MostraDarrere();
            }
        }

        /// <summary>
        /// Per mostrar la part de davant de la targeta
        /// </summary>
        private void MostraDavant()
        {
            txbTitol.Text = _targeta.TitolFront;

            // A null description becomes empty text so the previous card's description does not
            // stay on screen.
            if (_targeta.DescFront != null)
                txbDescripcio.Text = _targeta.DescFront;
            else
                txbDescripcio.Text = string.Empty;

            txbCara.HorizontalAlignment = HorizontalAlignment.Right;
            txbCara.Text = CaraDavant;
        }

        /// <summary>
        /// Per mostrar la part de darrere de la targeta
        /// </summary>
        private void MostraDarrere()
        {
            txbTitol.Text = _targeta.TitolBack;

            if (_targeta.DescBack != null)
                txbDescripcio.Text = _targeta.DescBack;
            else
                txbDescripcio.Text = string.Empty;

            txbCara.HorizontalAlignment = HorizontalAlignment.Left;
            txbCara.Text = CaraDarrere;
        }

        /// <summary>
        /// Per carregar una nova targeta al TargetaControl
        /// </summary>
        /// <param name="t"></param>
        public void Carrega(Targeta t)
        {
            this.Targeta = t;
            
            switch (this.Tipus)
            {
                // Resetting to the front means that after a new card the first Gira shows the
                // back.
                case TipusTargeta.Central:
                    if(Targeta!=null)
                    {
                        this.EsDavant = true;
                        this.MostraDavant();
                        this.Mostra();
                    }
                    else
                        this.Amaga(); // sense targetes disponibles
                    break;

                case TipusTargeta.Esquerra:
                    if (Targeta != null)
                    {
                        this.MostraDarrere();
                        this.Mostra();
                    }
                    else
                        this.Amaga(); // sense targetes disponibles
                    break;

                case TipusTargeta.Dreta:
                    if (Targeta !=null)                    
                    {
                        this.MostraDavant();
                        this.Mostra();
                    }
                    else
                        this.Amaga(); // sense targetes disponibles
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Per amagar el TargetaControl
        /// </summary>
        public void Amaga()
        {
            // Collapsed rather than Hidden, so the control gives up its layout space when no card
            // is available.
            this.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Per mostrar el TargetaControl
        /// </summary>
        public void Mostra()
        {
            this.Visibility = Visibility.Visible;
        }

        public enum TipusTargeta
        {
            Central,
            Esquerra,
            Dreta
        };
    }
}
