#region Using Directives

using System;
using System.Collections.Generic;

#endregion


namespace MSN_Couleur
{
    /// <summary>
    /// Classe pour convertir le Style d'un texte en format RTF.
    /// </summary>
    /// <remarks>
    /// Classe Singleton.
    /// </remarks>
    public class CCG_RTF : IColorCodeGen
    {
        #region Static Members

        /// <summary>
        /// The generator keeps the colour table in an instance field, so all callers of Inst share
        /// it; two conversions running at once would mix their colour tables.
        /// </summary>
        private static IColorCodeGen inst = new CCG_RTF();
        /// <summary>
        /// Retourne l'unique instance de cette classe.
        /// </summary>
        public static IColorCodeGen Inst
        { get { return inst; } }

        #endregion
        #region Variables

        /// <summary>
        /// Colours in the order they were first used; RTF colour number N is entry N-1, since \cf0
        /// and \highlight0 mean the default colour.
        /// </summary>
        List<ColorIndex> lstcolor = new List<ColorIndex>();

        #endregion


        /// <summary>
        /// Initialisation de l'instance.
        /// </summary
        public CCG_RTF() {}

        /// <summary>Nom du gestionnaire.</summary>
        public virtual string Name { get { return "RTF"; } }

        /// <summary>
        /// Convertit le texte stylé en couleurs Rtf
        /// </summary>
        /// <param name="text">Texte à convertir.</param>
        /// <returns>Couleurs Rtf.</returns>
        public virtual string Convert(FormattedText text)
        {
            // Header with a single font, f0; code page 1252 matches the \'xx escapes that
            // ConvertText writes for characters 128 to 255.
            string bloc1 = @"{\rtf1\ansi\ansicpg1252\deff0\deflang1036{\fonttbl{\f0\fnil\fcharset0 Microsoft Sans Serif;}}\n";
            // ConvertText must run before ListColor2Rtf, because it is what fills lstcolor with
            // the colours the table lists.
            string bloc3 = string.Format(@"\viewkind4\uc1\pard\qc\f0\fs24{0}\par", ConvertText(text));

            //Concatener la string retournée en appelant la methode approprié.+
            string toReturn = bloc1 + this.ListColor2Rtf() + bloc3 + "}";

            // The table is cleared after each conversion so the next text numbers its colours from
            // 1 again.
            lstcolor.Clear();
            return toReturn;
        }

        string ConvertText(FormattedText text)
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
                        // When the first character brings no style change, a leading space is
                        // written instead of nothing.
                        if (new_style == "" && result == "")
                            result = " "; //C'est pour les bug d'affichages des couleurs au debut des bloc.
                        else
                            result += new_style;
                    }

                    string s = "";

                    // Backslash and braces are RTF control characters and must be escaped with a
                    // backslash to appear as text.
                    List<char> specialchar = new List<char>(new char[] { '\\', '{', '}' });
                    foreach (char cc in c.Char)
                        if (specialchar.Contains(cc))
                            s += @"\" + cc; //Pour les carractère qui on besoin d'être protégé avec \
                        else if (cc > 255)//Pour les unicode on les envoie direct a Rtf
                            s += string.Format(@"\u{0}?", (int)cc);
                        else if (cc > 127)//Pour les unicode on les envoie direct a Rtf, sans parametre dans la forme ou
                            s += string.Format(@"\'{0:x2}", (int)cc);
                        else
                            s += cc;
                    result += s;
                }
            }
            return result;
        }

        string ListColor2Rtf()
        {
            if (lstcolor == null || lstcolor.Count == 0) return "";
            // The leading ';' leaves entry 0 empty so the first real colour is number 1.
            string result = @"{\colortbl ;";
            foreach (ColorIndex ci in lstcolor)
                result += string.Format(@"\red{0}\green{1}\blue{2}; ", ci.Color.R, ci.Color.G, ci.Color.B);
            return result += "}\n";
        }

        /// <summary>
        /// Writes only the control words that differ from the previous character's style; a null
        /// current means the first character, so every style that is on, and both colours, get
        /// written.
        /// </summary>
        string ApplyStyle(ref StyledText current, CharType c)
        {
            string toReturn = "";

            //Normal->gras, gras->normal
            if ((current == null && c.Style.Gras) || (current != null && c.Style.Gras != current.Gras))
            {
                if (c.Style.Gras)
                    toReturn += @"\b";
                else
                    toReturn += @"\b0";
            }

            //Normal->italic, italic->normal
            if ((current == null && c.Style.Italic) || (current != null && c.Style.Italic != current.Italic))
            {
                if (c.Style.Italic)
                    toReturn += @"\i";
                else
                    toReturn += @"\i0";
            }

            //Normal->Souligner, Souligner->normal
            if ((current == null && c.Style.Souligné) || (current != null && c.Style.Souligné != current.Souligné))
            {
                if (c.Style.Souligné)
                    toReturn += @"\ul";
                else
                    toReturn += @"\ulnone";
            }

            //Normal->Barré, Barré->normal
            if ((current == null && c.Style.Barré) || (current != null && c.Style.Barré != current.Barré))
            {
                if (c.Style.Barré)
                    toReturn += @"\strike";
                else
                    toReturn += @"\strike0";
            }

            //Autre->couleur du texte
            if (current == null || c.Style.Front != current.Front)
                toReturn += @"\cf" + getColorCode(c.Style.Front);

            //Autre->couleur de fond
            if (current == null || c.Style.Back != current.Back)
                toReturn += @"\highlight" + getColorCode(c.Style.Back);

            current = c.Style;

            // A trailing space ends the last control word so the next letter is not read as part
            // of it.
            if (toReturn != "")
                toReturn += " ";
            return toReturn;
        }

        string getColorCode(ColorIndex colorIndex)
        {
            if (!lstcolor.Contains(colorIndex))
                lstcolor.Add(colorIndex);

            // One-based index; ColorIndex equality decides whether two colours share a table
            // entry.
            return (lstcolor.IndexOf(colorIndex) + 1).ToString();
        }
    }
}
