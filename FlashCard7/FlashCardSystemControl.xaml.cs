using System.Windows;
using System.Windows.Controls;
using FlashCard7BL.Interficies;


namespace FlashCard7
{
    /// <summary>
    /// El control que s'encarrega d'anar mostrant i girant les targetes.
    /// </summary>
    public partial class FlashCardSystemControl : UserControl
    {
        /// <summary>
        /// Must be set through CarregaPaquet before any click, because the handlers read
        /// oPaquet.Targetes directly.
        /// </summary>
        private Paquet _oPaquet;

        /// <summary>
        /// Paquet per aquesta instancia del control
        /// </summary>
        public Paquet oPaquet
        {
            get { return _oPaquet; }
            set { _oPaquet = value; }
        }

        /// <summary>
        /// Índex per a controlar la posició actual, comença en zero, i quan no n'hi han mes que es queda a
        /// targetes.Count-1
        /// </summary>
        private int index;

        /// <summary>
        /// Constructor de la classe principal.
        /// </summary>
        public FlashCardSystemControl()
        {
            InitializeComponent();
            //Clica al botó
            tCtrlCentral.btnTargeta.Click += new RoutedEventHandler(btnTargetaCentral_Click);
            // The side cards act as navigation: the left one steps back and the right one steps
            // forward. Clicking the centre card flips it.
            tCtrlEsquerra.btnTargeta.Click += new RoutedEventHandler(btnTargetaEsquerra_Click);
            tCtrlDreta.btnTargeta.Click += new RoutedEventHandler(btnTargetaDreta_Click);
        }

        /// <summary>
        /// Aquest mètode s'encarrega de carregar un paquet a la variable principal i ho comunica a tots els controls que
        /// volen estar informats.
        /// </summary>
        /// <param name="p">Objecte Paquet</param>
        public void CarregaPaquet(Paquet p)
        {
            oPaquet = p;
            // Every load starts at the first card.
            index = 0;
            CarregaTargetes();
            ActualitzaContador();
            txbTematica.Text = oPaquet.Nom;
        }
        //EVENTS DELS BOTONS

        /// <summary>
        /// Event del botó targeta de la dreta, que s'encarrega de mostrar la property que correspon a les targetes que es
        /// mostra a la dreta.
        /// </summary>
        private void btnTargetaDreta_Click(object sender, RoutedEventArgs e)
        {
            // Forward steps stop at the last card. With 3 cards, index can reach 2.
            if (index < oPaquet.Targetes.Count - 1)
            {
                index++;
            }
            //Actualitza el contador
            ActualitzaContador();
            CarregaTargetes();


        }

        /// <summary>
        /// Event del botó targeta de l'esquerra, que s'encarrega de mostrar la property que correspon a les targetes que es
        /// mostra a la esquerra.
        /// </summary>
        private void btnTargetaEsquerra_Click(object sender, RoutedEventArgs e)
        {
            // Backward steps stop at zero.
            if (index != 0)
            {
                index--;
            }

            ActualitzaContador();

            CarregaTargetes();
        }

        /// <summary>
        /// Event del botó de la targeta central que gira la targeta central.
        /// </summary>
        private void btnTargetaCentral_Click(object sender, RoutedEventArgs e)
        {
            tCtrlCentral.Gira();
        }

        /// <summary>
        /// Mètode per carregar les targetes dels controls segons l'índex 
        /// </summary>
        private void CarregaTargetes()
        {
            // The centre shows Targetes[index] and the sides show its neighbours. With index 2 of
            // 5 cards, the slots show cards 1, 2 and 3.
            if (oPaquet.Targetes.Count > 0)
            {
                tCtrlCentral.Carrega(oPaquet.Targetes[index]);
                // On the first card the left slot is cleared with null.
                if (index != 0)
                {
                    tCtrlEsquerra.Carrega(oPaquet.Targetes[index - 1]);
                }
                else
                {
                    tCtrlEsquerra.Carrega(null);
                }
                // When there is no next card the right slot is cleared.
                if (oPaquet.Targetes.Count > index + 1)
                {
                    tCtrlDreta.Carrega(oPaquet.Targetes[index + 1]);
                }
                else
                {
                    tCtrlDreta.Carrega(null);
                }
            }
            else
            {
                //Si no hi ha cap targeta al paquet, es tanquen els controls
                tCtrlEsquerra.Carrega(null);
                tCtrlDreta.Carrega(null);
                tCtrlCentral.Carrega(null);
            }
        }

        /// <summary>
        /// Mètode per actualitzar el contador
        /// </summary>
        private void ActualitzaContador()
        {
            if (oPaquet.Targetes.Count > 0)
            {
                // The counter is one-based: index 0 of 4 cards shows "1/4".
                txbTotalTargetes.Text = (index + 1).ToString() + "/" + oPaquet.Targetes.Count.ToString();
            }
            else
            {
                // An empty pack shows "0" instead of a fraction.
                txbTotalTargetes.Text = "0";
            }
        }

    }
}
