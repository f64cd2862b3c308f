/*
 * Builds SkyBlog markup by handing tag pairs ([g], [i], [s], an empty pair, and the formatted
 * [c={0}] and [f={0}] pairs) with COLOR_RGB to the inherited Convert overload, then stores
 * LastErrors for the result.
 */
using System;

namespace MSN_Couleur
{
    public class CCG_SkyBlog : CCG_Balise
    {
        static IColorCodeGen inst = new CCG_SkyBlog();
        public static IColorCodeGen Inst { get { return inst; } }

        public override string Name
        {
            get { return "SkyBlog"; }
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
            string result = Convert(text, "[g]", "[/g]", "[i]", "[/i]", "[s]", "[/s]", "", "", "[c={0}]", "[/c]", "[f={0}]", "[/f]", COLOR_RGB, null);
            LastErrors = getLastErrors(result, text, true, true, true, false, true, true, false, true, false, -1, -1);
            return result;
        }
    }
}
