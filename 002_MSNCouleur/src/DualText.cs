/*
 * Pairs two FormattedText pieces that are placed before and after a centre text. The Text
 * overloads build the combined result from the two pieces, and DecorationColor uses this type to
 * put a decoration around a pseudo.
 */
namespace MSN_Couleur
{
    //Classe pour D3D
    public class DualText : IFormaterText
    {
        #region Fields
        private FormattedText before;
        private FormattedText after;
        #endregion

        #region Properties
        public FormattedText Before
        {
            get
            {
                return before;
            }
            set
            {
                before = value;
            }
        }

        public FormattedText After
        {
            get
            {
                return after;
            }
            set
            {
                after = value;
            }
        }
        #endregion

        #region public DualText(FormattedText before, FormattedText after)
        public DualText(FormattedText before, FormattedText after)
        {
            this.Before = before;
            this.After = after;
        }
        #endregion

        #region public DualText(string before, string after)
        /// <summary>
        /// Each string is turned into its own FormattedText.
        /// </summary>
        public DualText(string before, string after)
        {
            Before = new FormattedText(before);
            After = new FormattedText(after);
        }
        #endregion

        #region public FormattedText Text(FormattedText center)
        /// <summary>
        /// The sum of the three parts is passed to a new FormattedText, so the result is a separate
        /// object from the stored before and after texts.
        /// </summary>
        public FormattedText Text(FormattedText center)
        {
            return new FormattedText(this.before + center + this.after);
        }
        #endregion

        #region public FormattedText Text(string center)
        /// <summary>
        /// The string overload returns the concatenation itself, without wrapping it in a new
        /// FormattedText.
        /// </summary>
        public FormattedText Text(string center)
        {
            return this.before + center + this.after;
        }
        #endregion

        /// <summary>
        /// Shows the decoration around the translated "ConfDefNick" string.
        /// </summary>
        public override string ToString()
        {
            return Text(Lantelix.Translation.Trans.GetString("ConfDefNick")).ToString();
        }
    }
}
