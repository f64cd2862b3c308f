/*
 * Rebuilds the formatted pseudo as soon as the pseudo, decoration or leet converter changes,
 * instead of waiting for Update. Each setter stores the value, then setPseudo applies leet
 * conversion and the decoration. Only after that does the setter set Modified, which triggers the
 * base Update when the factory is enabled.
 */
using Lantelix.NetWorkServices;

namespace MSN_Couleur
{
    public abstract class ASFModifier : AStyleFactory
    {
        public override string Pseudo
        {
            set { pseudo = value; setPseudo(); Modified = true; }
        }

        public override DecorationColor Decoration
        {
            set
            {
                decoration = value;
                setPseudo();
                Modified = true;
            }
        }

        public override Leeter Leet
        {
            set
            {
                leet = value;
                setPseudo();
                Modified = true;   
            }
        }

        /// <summary>
        /// Reads values through the inherited getters, so the field assigned just before is already
        /// visible.
        /// </summary>
        void setPseudo()
        {
           

            if (Leet != null)
                formatted = new FormattedText(Leet.Conv((FormattedText)Pseudo));
            else
                formatted = new FormattedText(Pseudo);

            
            if (Decoration != null)
            {
                formatted = AddStyledDeco(formatted, Decoration);
            }
        }

      

        #region getter / setter
        public void setFormatted(FormattedText formatted)
        {
            this.formatted = formatted;
            if (!setFormatted_anti_loop)
            {
                setFormatted_anti_loop = true;
                Update();
                setFormatted_anti_loop = false;
            }
        }
        #endregion

       
        #region constr

        protected ASFModifier()  { ; }
        #endregion


        /// <summary>
        /// Static, so one flag is shared by every ASFModifier. While any of them runs Update from
        /// setFormatted, a nested setFormatted call stores the text without updating again.
        /// </summary>
        private static bool setFormatted_anti_loop = false;
    }
}
