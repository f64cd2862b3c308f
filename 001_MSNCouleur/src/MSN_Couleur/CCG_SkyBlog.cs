#region Using Directives

using System;
using System.Collections.Generic;

#endregion

namespace MSN_Couleur
{
    /// <summary>
    /// Classe pour convertir le Style d'un texte en format Skyblog.
    /// </summary>
    /// <remarks>
    /// Classe Singleton.
    /// </remarks>
    public class CCG_SkyBlog : IColorCodeGen
    {
        #region Static Members

        /// <summary>
        /// Unlike CCG_RTF this class keeps no state between calls.
        /// </summary>
        private static IColorCodeGen inst = new CCG_SkyBlog();
        /// <summary>
        /// Retourne l'unique instance de cette classe.
        /// </summary>
        public static IColorCodeGen Inst
        { get { return inst; } }

        #endregion


        /// <summary>
        /// Initialisation de l'instance.
        /// </summary
        public CCG_SkyBlog() { }

        /// <summary>Nom du gestionnaire.</summary>
        public virtual string Name { get { return "SkyBlog"; } }


        /// <summary>
        /// Convertit le texte en format SkyBlog.
        /// </summary>
        /// <param name="text">Texte à convertir.</param>
        /// <returns>Texte au format SkyBlog.</returns>
        public virtual string Convert(FormattedText text)
        {
            StyledText last_style = null;
            string result = "";

            if (text.Count > 0)
            {
                foreach (CharType c in text)
                {
                    if (!c.IsSmiley)
                    {
                        string new_style = ApplyStyle(ref last_style, c); //Appliquer le style retourne le struct qu'il faut appliquer a la string.
                        result += new_style;
                    }
                    result += c.Char;
                }
            }

            // Passing null closes every tag that is still open at the end of the text.
            result += ApplyStyle(ref last_style, null);//Mets des endstyle a tout les carractères si besoin.

            return result;
        }

        /// <summary>
        /// Tags must nest. From the first tag that changes, on or off, flag forces every tag
        /// opened after it to close too, and the same tags are opened again afterwards.
        /// </summary>
        string ApplyStyle(ref StyledText current, CharType c)
        {
            string toReturn = "";

            if (current != null)
            {
                //Fait le tableau des fermetures éventuels à envoyer.
                System.Collections.Generic.Stack<string> stack_endstyle = new System.Collections.Generic.Stack<string>();
                bool flag = false;

                if (flag || c == null || c.Style.Gras != current.Gras)
                { if (current.Gras) stack_endstyle.Push("[/g]"); flag = true; }

                if (flag || c == null || c.Style.Italic != current.Italic)
                { if (current.Italic) stack_endstyle.Push("[/i]"); flag = true; }

                if (flag || c == null || c.Style.Souligné != current.Souligné)
                { if (current.Souligné) stack_endstyle.Push("[/s]"); flag = true; }


                // Index -2 stands for the automatic colour, which gets no tag in either direction.
                if (flag || c == null || c.Style.Back != current.Back)
                { if (current.Back.Index != ColorIndex.COLOR_DEFAULT) stack_endstyle.Push("[/f]"); flag = true; }//On oublie -2 (Auto).

                if ((flag || c == null || c.Style.Front != current.Front) && (current.Front.Index != ColorIndex.COLOR_DEFAULT))//On oublie -2 (Auto).
                { stack_endstyle.Push("[/c]"); flag = true; }

                while (stack_endstyle.Count > 0)
                    toReturn += stack_endstyle.Pop();
            }

            if (c != null)
            {
                //Fait le tableau des ouvertures éventuelles à envoyer.
                Queue<string> queue_startstyle = new Queue<string>();
                bool flag = false;

                // The opening order g, i, s, f, c must stay the reverse of the closing order
                // above.
                if (flag || current == null || c.Style.Gras != current.Gras)
                { if (c.Style.Gras) queue_startstyle.Enqueue("[g]"); flag = true; }

                if (flag || current == null || c.Style.Italic != current.Italic)
                { if (c.Style.Italic) queue_startstyle.Enqueue("[i]"); flag = true; }

                if (flag || current == null || c.Style.Souligné != current.Souligné)
                { if (c.Style.Souligné) queue_startstyle.Enqueue("[s]"); flag = true; }


                if (flag || current == null || c.Style.Back != current.Back)//On oublie -2 (Auto).
                { if (c.Style.Back.Index != ColorIndex.COLOR_DEFAULT) queue_startstyle.Enqueue("[f=#" + string.Format("{0:X2}{1:X2}{2:X2}", c.Style.Back.Color.R, c.Style.Back.Color.G, c.Style.Back.Color.B) + "]"); flag = true; }

                if ((flag || current == null || c.Style.Front != current.Front) && c.Style.Front.Index != ColorIndex.COLOR_DEFAULT)//On oublie -2 (Auto).
                { queue_startstyle.Enqueue("[c=#" + string.Format("{0:X2}{1:X2}{2:X2}",c.Style.Front.Color.R,c.Style.Front.Color.G,c.Style.Front.Color.B) + "]"); flag = true; }

                while (queue_startstyle.Count > 0)
                    toReturn += queue_startstyle.Dequeue();

                // current is left unchanged on the final null call, since no character follows.
                current = c.Style;
            }
            
            return toReturn;
        }
    }
}
