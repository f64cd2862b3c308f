/*
 * Describes a decoration to put around a pseudo, made of a DualText giving the text before and
 * after, a style, and a fusion flag. Style factories read FusionStyle. SF_3D then styles the
 * decoration with its letter style, and SF_Dégradé joins the decoration text to the pseudo before
 * colouring it.
 */
namespace MSN_Couleur
{
    //Décoration de pseudo avec couleurs
    public class DecorationColor
    {
        private DualText text;
        private StyledText style;
        private bool fusion_style;

        #region Properties
        public DualText Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public StyledText Style
        {
            get
            {
                return style;
            }
            set
            {
                style = value;
            }
        }

        public bool FusionStyle
        {
            get
            {
                return fusion_style;
            }
            set
            {
                fusion_style = value;
            }
        }
        #endregion

        #region public DecorationColor(DualText text, StyledText style, bool fusion_style)
        public DecorationColor(DualText text, StyledText style, bool fusion_style)
        {
            SetParams(text, style, fusion_style);
        }
        #endregion

        #region public DecorationColor(DecorationColor clone)
        /// <summary>
        /// SetParams assigns the clone's Text and Style references directly, so the copy and the
        /// original share those objects.
        /// </summary>
        public DecorationColor(DecorationColor clone)
        {
            SetParams(clone.Text, clone.Style, clone.FusionStyle);
        }
        #endregion

        /// <summary>
        /// The default decoration has empty before and after texts, a new StyledText and no fusion.
        /// </summary>
        public DecorationColor()
            : this(new DualText("", ""), new StyledText(), false)
        {
        }
        
        #region SetParams
        private void SetParams(DualText text, StyledText style, bool fusion_style)
        {
            Text = text;
            Style = style;
            FusionStyle = fusion_style;
        }
        #endregion

        #region public FormattedText getText(FormattedText text)
        /// <summary>
        /// Delegates to DualText.Text, which puts the stored before and after texts on each side of
        /// the given text.
        /// </summary>
        public FormattedText getText(FormattedText text)
        {
            return this.text.Text(text);
        }
        #endregion
    }
}
