/*
 * Plain-text generator: Convert concatenates every item's Char and drops all styling, so only
 * characters reach the result, and getLastErrors is called with most checks off.
 */
using System;

namespace MSN_Couleur
{
    public class CCG_String : AColorCodeGen
    {
        static IColorCodeGen inst = new CCG_String();
        public static IColorCodeGen Inst { get { return inst; } }

        public override string Name
        {
            get { return "Text"; }
        }

        public override bool AllowMultiLine
        {
            get { return true; }
        }

        public override bool AllowSmiley
        {
            get { return false; }
        }

        public override string Convert(FormattedText text)
        {
            // An empty FormattedText yields an empty string.
            string result = "";
            foreach (CharType item in text)
                result += item.Char;

            LastErrors = getLastErrors(result, text, false, false, false, false, false, false, false, true, true, -1, -1);
            return result;
        }
    }
}
