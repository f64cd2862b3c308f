using MSN_Couleur.Motif;

namespace MSN_Couleur
{
    /// <summary>
    /// SF Prédéfinit permet d'établire la Stylisation prédéfinit
    /// </summary>
    public class SF_Prédéfinit : AStyleFactory
    {
      
        #region getter / setter

        
        private IFormaterText currentformatter;
        public IFormaterText CurrentFormatter
        {
            get { return currentformatter; }
            // Recomputes immediately when enabled; otherwise it only marks the text modified.
            set { currentformatter = value; Update(); }
        }


        /// <summary>
        /// Fonction privé en charge de calculer la Stylisation du pseudo pour obtenir le texte stylisé
        /// </summary>
        protected override void UpdateFormatted()
        {
            // Leet is dereferenced without a check, so it must be set before an enabled Update.
            // Leet conversion runs before the formatter.
            FormattedText f = Leet.Conv((FormattedText)Pseudo);
            if (currentformatter != null)
                Formatted = currentformatter.Text(f);
            else
                Formatted = f;
        }
        #endregion

        #region constr
        public SF_Prédéfinit() {; }
        
        #endregion
    }
}
