#region Using Directives

using System;

#endregion

namespace MSN_Couleur
{
    /// <summary>
    /// Style factory multicolor
    /// </summary>
    class SFMultiColor : AStyleFactory
    {
        private AlternColor transformer;
        /// <summary>
        /// La méthode utilisé pour changer les couleurs entre les caracteres.
        /// </summary>
        public AlternColor Transformer
        {
            get { return transformer; }
            // Setting the transformer also hands it the current Ordre, so the order must be set
            // first or the transformer gets null.
            set
            {
                value.Ordre = Ordre;
                transformer = value;
                Update();
            }
        }

        private ColorOrder ordre;
        /// <summary>
        /// La methode utilisé pour passer d'un caractère au suivant.
        /// </summary>
        public ColorOrder Ordre
        {
            get { return ordre; }
            // The new order gets the current palette and is passed on to the transformer, keeping
            // all three linked.
            set
            {
                value.Palette = Palette;
                ordre = value;
                if (transformer != null) 
                    transformer.Ordre = ordre;
                Update();
            }
        }

        private PaletteCouleur palette;
        /// <summary>
        /// La palette à utiliser pour changer les couleurs
        /// </summary>
        public PaletteCouleur Palette
        {
            get { return palette; }
            // The palette is pushed down to the order, which the transformer shares; if no order
            // is set it is only stored here, and Ordre copies it later.
            set
            {
                palette = value;
                if (ordre != null) 
                    ordre.Palette = palette;
                Update();
            }
        }

        private StyledText defaut = new StyledText();
        /// <summary>
        /// Style par défaut des caractères non changé lors de l'application de la méthode.
        /// </summary>
        /// <remarks>
        /// Utilisé par la méthode SkyBlog pour la fermeture et la fin du style.
        /// Utilisé par la méthode Rtf pour le style de base.
        /// </remarks>
        public StyledText Defaut
        {
            get { return defaut; }
            set
            {
                defaut = value;
                Update();
            }
        }

        private StyledText decostyle = new StyledText();
        /// <summary>
        /// Le Style à utiliser pour la décoration.
        /// </summary>
        public StyledText DecoStyle
        {
            get { return decostyle; }
            set
            {
                decostyle = value;
                Update();
            }
        }

        private bool applystyledeco = true;
        /// <summary>
        /// Indique si le style appliqué à la pseudo ce répercute sur la décoration
        /// </summary>
        public bool ApplyStyleDeco
        {
            get { return applystyledeco; }
            set
            {
                applystyledeco = value;
                Update();
            }
        }

        /// <summary>
        /// The decoration is coloured with the nickname when ApplyStyleDeco is on; otherwise it is
        /// added after colouring with DecoStyle.
        /// </summary>
        protected override void UpdateFormatted()
        {
            FormattedText t = Leet.Conv((FormattedText)Pseudo);

            try
            {
                if (ApplyStyleDeco && Decoration != null)
                    t = Decoration.Text(t);

                if (transformer != null)
                {
                    // Reset restarts the colour sequence so every update colours the text the same
                    // way from the first character.
                    transformer.Reset();
                    for (int i = 0; i < t.Count; i++)
                        transformer.ColorNext(t, i, Defaut);
                }

                if (!ApplyStyleDeco && Decoration != null)
                    t = AddStyledDeco(t, Decoration, DecoStyle);
            }
            catch (Exception) { }

            Formatted = t;
        }
    }
}
