/*
 * Generates bulletin-board tag code for a forum from a FormattedText. It fills the shared
 * tag-based conversion of CCG_Balise with the forum's tag pairs, then records the detected
 * problems in LastErrors. A single shared instance is exposed through Inst, and that instance is
 * the one ColorCodeGenList registers. The generator allows multi-line text and does not allow
 * smileys.
 */
using System;

//Générateur de type "HTML/PHP" pour forum
namespace MSN_Couleur
{
    public class CCG_Forum : CCG_Balise
    {
        /// <summary>
        /// Created once when the class is first used; every caller of Inst gets this same object.
        /// </summary>
        private static IColorCodeGen inst = new CCG_Forum();

        public static IColorCodeGen Inst
        {
            get
            {
                return inst;
            }
        }

        public override string Name
        {
            get
            {
                return "Forum";
            }
        }
        public override bool AllowMultiLine
        {
            get
            {
                return true;
            }
        }
        public override bool AllowSmiley
        {
            get
            {
                return false;
            }
        }

        #region Convert : Génération du code
        /// <summary>
        /// Strikethrough and size are given empty open and close strings, so no tags are written
        /// for them. The colour tag carries a {0} placeholder that the base Convert fills with the
        /// colour value. COLOR_RGB is passed as the colour mode.
        /// </summary>
        public override string Convert(FormattedText text)
        {
            //pas pris en compte : -FORMAT_CHAR
            string ret = Convert(                           text,
                                                            "[b]",              "[/b]",             //gras
                                                            "[i]",              "[/i]",             //italique
                                                            "[u]",              "[/u]",             //souligné
                                                            "",                 "",                 //barré
                                                            "[color={0}]",      "[/color]",         //couleur
                                                            "",                 "",                 //tailles
                                                            COLOR_RGB,        null);

            // Checks the generated string against the source text, and the result replaces the
            // previous LastErrors value on every call. The two -1 values are passed where CCG_IRC
            // passes numeric limits.
            LastErrors = getLastErrors(ret, text, true, true, true, false, true, false, false, true, false, -1, -1);

            return ret;
        }
        #endregion
    }
}
