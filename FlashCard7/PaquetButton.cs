using System.Windows;
using System.Windows.Controls;
using FlashCard7BL.Interficies;


namespace FlashCard7
{
    /// <summary>
    /// El botó que representa un paquet al control del mercat, conté un element
    /// de tipus Paquet que conté tota la informació d'un paquet.
    /// </summary>
    public class PaquetButton :Button
    {
        private Paquet _paquet;
        /// <summary>
        /// El paquet que representa el botó
        /// </summary>
        public Paquet Paquet
        {
            get { return _paquet; }
            set { _paquet = value; }
        }

        /// <summary>
        /// Constructor principal
        /// </summary>
        /// <param name="p">Paquet que representa</param>
        public PaquetButton(Paquet p)
        {

            this.Margin = new Thickness(10, 10, 0, 0);
            this.Height = 170;
            this.Width = 270;
            Paquet = p;
            // p must not be null, since its Nom is read directly.
            this.Content = Paquet.Nom;
            // FindResource throws if the style key is not found. The button is not in a visual
            // tree yet, so only its own resources and the application resources are searched.
            this.Style = (Style)FindResource("PaquetButtonEstil");
        
        }

    }
}
