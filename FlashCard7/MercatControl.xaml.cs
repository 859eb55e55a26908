/*
 * Fills a wrap panel with one TematicaMercatControl per topic. The topic name goes on the child's
 * button, the description becomes its tooltip, and the child loads that topic's packs itself.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using FlashCard7BL.Interficies;

namespace FlashCard7
{
    /// <summary>
    /// Interaction logic for MercatControl.xaml
    /// </summary>
    public partial class MercatControl : UserControl
    {
        /// <summary>
        /// Holds the list passed to the last CarregaTemes call.
        /// </summary>
        private List<Tematica> _llistaTemes;
        public List<Tematica> LlistaTemes
        {
            get { return _llistaTemes; }
            set { _llistaTemes = value; }
        }

        public MercatControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Per carregar les Tematiques com a contenidors en un WrappedPanel.
        /// </summary>
        /// <param name="llT">Llista de Tematiques</param>
        public void CarregaTemes(List<Tematica> llT)
        {
            // Clearing first makes each call replace the previous topics instead of appending, and
            // an empty list leaves the panel empty.
            wrapTematiques.Children.Clear();
            LlistaTemes = llT;


            foreach (var item in LlistaTemes)
            {
                TematicaMercatControl tmc = new TematicaMercatControl();
                tmc.btnTematica.Content = item.Nom;
                tmc.ToolTip = item.Descripcio;
                tmc.CarregaPaquets(item);

                this.wrapTematiques.Children.Add(tmc);
            }            
            
        }

    }
}
