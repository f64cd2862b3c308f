#region Using Directives

using System;

#endregion

namespace MSN_Couleur
{
    /// <summary>
    /// Styles prédéfinit dans Couleur.xml
    /// </summary>
    class SF_Prédéfinit : AStyleFactory
    {
        private int selectedindex;
        /// <summary>
        /// Index du style à utiliser dans la liste des styles présents dans Couleur.xml
        /// </summary>
        public int SelectedIndex
        {
            get { return selectedindex; }
            set { selectedindex = value; Update();}
        }

        protected override void UpdateFormatted()
        {
            // selectedindex is not range-checked here; an index outside the list fails in the
            // indexer.
            DualText d = DecoList<AutoStyle>.Instance[selectedindex];
            // The text goes through ToString, so any styling that Leet produced is dropped before
            // the preset style is applied.
            Formatted = d.Text(Leet.Conv(new FormattedText(Pseudo)).ToString());
        }
    }
}
