/*
 * Builds the fixed list of available code generators once, in the order in which they are added.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
    public static class ColorCodeGenList
    {
        public static readonly List<IColorCodeGen> List;

        static ColorCodeGenList()
        {
            // Each entry is the static Inst singleton of its generator.
            List = new List<IColorCodeGen>();
            List.Add(CCG_String.Inst);

            List.Add(CCG_MSN.Inst);
            List.Add(CCG_SkyBlog.Inst);
            List.Add(CCG_Forum.Inst);

            List.Add(CCG_RTF.Inst);
            List.Add(CCG_IRC.Inst);
            List.Add(CCG_HTML.Inst);
        }
    }
}
