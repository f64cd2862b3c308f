/*
 * A converter that alternates upper and lower case across a whole text, rather than mapping single
 * chars.
 */
using System;

namespace MSN_Couleur
{
    public class Leeter_Case : Leeter_NoCaseSensitive
    {
        public Leeter_Case()
        {
        }

        protected override void InitConvTab()
        {
        }

        public override CharType Conv(CharType message)
        {
            return message;
        }

        public override string Conv(char message)
        {
            return message.ToString();
        }

        /// <summary>
        /// Smileys and blank elements are skipped and don't flip the state, so "ab c" becomes "Ab
        /// C": a goes up, b goes down, the space is skipped and c goes up.
        /// </summary>
        public override FormattedText Conv(FormattedText message)
        {
            bool bignorstate = true;

            foreach (CharType ct in message)
            {
                if (!ct.IsSmiley && ct.Char.Trim() != "")
                {
                    if (bignorstate)
                        ct.Char = ct.Char.ToUpper();
                    else
                        ct.Char = ct.Char.ToLower();

                    bignorstate = !bignorstate;
                }
            }

            return message;
        }
    }
}
