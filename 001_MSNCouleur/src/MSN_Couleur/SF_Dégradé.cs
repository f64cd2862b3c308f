/*
 * Colours a nickname with a gradient between two styles. UpdateFormatted converts the nickname
 * through Leet, picks how many colour steps to use, then calls ColoredPseudo. ColoredPseudo splits
 * the text into that many near-equal segments and gives each the style from getColorIndex,
 * interpolated channel by channel between the two endpoint colours. Unless a fixed count or
 * unlimited mode is chosen, the step count is estimated, then tuned by measuring the MSN code
 * length of the result plus suffix against MaxLen. Each public setter declared here calls Update,
 * which rebuilds only when the factory is enabled.
 */
using System;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using NetWorkServices;
using Belretec;
using System.Drawing;

namespace MSN_Couleur
{
    internal class SF_Dégradé : AStyleFactory
    {
        /// <summary>
        /// Color1's front and back colours start the gradient, and its Gras, Italic, Souligné and
        /// Barré flags are copied onto every segment.
        /// </summary>
        StyledText color1 = new StyledText();
        public StyledText Color1
        {
            private get { return color1; }
            set
            {
                color1 = value;
                Update();
            }
        }

        StyledText color2 = new StyledText();
        public StyledText Color2
        {
            private get { return color2; }
            set
            {
                color2 = value;
                Update();
            }
        }

        /// <summary>
        /// Style given to decoration characters when DecoDegrade is off.
        /// </summary>
        StyledText colordeco = new StyledText();
        public StyledText ColorDeco
        {
            private get { return colordeco; }
            set
            {
                colordeco = value;
                Update();
            }
        }

        private int maxlen = Config.MAX_LEN;
        public int MaxLen
        {
            get { return maxlen; }
            set
            {
                maxlen = value;
                Update();
            }
        }

        private int nbcolor = Config.DEFAULT_NB_COLOR;
        public int NbColor
        {
            get { return nbcolor; }
            set
            {
                nbcolor = value;
                Update();
            }
        }

        private bool enablenomaxlen = false;
        public bool EnableNoMaxLen
        {
            get { return enablenomaxlen; }
            set
            {
                enablenomaxlen = value;
                Update();
            }
        }

        private bool enablenbcolor = false;
        public bool EnableNbColor
        {
            get { return enablenbcolor; }
            set
            {
                enablenbcolor = value;
                Update();
            }
        }

        /// <summary>
        /// When true the decoration is wrapped around the text before colouring and joins the
        /// gradient; when false it is added afterwards in ColorDeco.
        /// </summary>
        private bool decodegrade = true;
        public bool DecoDegrade
        {
            get { return decodegrade; }
            set
            {
                decodegrade = value;
                Update();
            }
        }

        private int last_nbcolor;
        public int LastNbColor
        {
            get { return last_nbcolor; }
            private set { last_nbcolor = value; }
        }

        protected override void UpdateFormatted()
        {
            int nbcolor_message;

            // Leet must be set before an update runs, since it is called without a null check.
            FormattedText texttocoloring = Leet.Conv(Pseudo);

            ColorIndex cfront1 = Color1.Front;
            ColorIndex cfront2 = Color2.Front;
            ColorIndex cback1 = Color1.Back;
            ColorIndex cback2 = Color2.Back;
            
            // A default endpoint takes the other endpoint's colour, giving a single colour; if
            // both are default, both stay default.
            if (cfront1.isDefault)
                cfront1 = cfront2;
            else if (cfront2.isDefault)
                cfront2 = cfront1;

            if (cback1.isDefault)
                cback1 = cback2;
            else if (cback2.isDefault)
                cback2 = cback1;

            // calcul du nbcolor -------------------------------------------------
            if (EnableNoMaxLen)
            {
                // -1 tells ColoredPseudo to give each character its own colour.
                nbcolor_message = -1;
            }
            else if (EnableNbColor)
            {
                nbcolor_message = NbColor;
            }
            else
            {
                // Estimate from the length budget. With MaxLen 100, differing front endpoints
                // (code_couleur_prevu 8), default back, ColorDeco with only a front colour (8
                // doubled to 16) and a decoration printing as "<<" and ">>" (4 more), 100 - 20 =
                // 80 remain; a 10-character text gives (80 - 10) / 8 = 8 colours.
                int code_couleur_prevu = 0;
                int lenght_restante = MaxLen;

                if (!cfront1.isDefault)
                {
                    if (cfront1 != cfront2)
                        code_couleur_prevu = code_couleur_prevu + 8;
                    else
                        lenght_restante = lenght_restante - 8;
                }
                if (!cback1.isDefault)
                {
                    if (cback1 != cback2)
                        code_couleur_prevu = code_couleur_prevu + 8;
                    else
                        lenght_restante = lenght_restante - 8;

                }

                int lencolordeco = 0;
                if (!colordeco.Front.isDefault) lencolordeco += 8;
                if (!colordeco.Back.isDefault) lencolordeco += 8;

                lencolordeco = lencolordeco * 2;

                if (Decoration != null)
                {
                    if (Decoration.Before != null)
                        lencolordeco = lencolordeco + Decoration.Before.ToString().Length;
                    if (Decoration.After != null)
                        lencolordeco = lencolordeco + Decoration.After.ToString().Length;
                }

                // Keeps the division below from dividing by zero when neither colour changes along
                // the gradient.
                if (code_couleur_prevu == 0)
                    code_couleur_prevu = 1;

                lenght_restante = lenght_restante - lencolordeco;

                int charstocolor = texttocoloring.Count;

                nbcolor_message = (lenght_restante - charstocolor) / code_couleur_prevu;
                // The count never drops below one, even when the budget is already spent.
                if (nbcolor_message <= 0) nbcolor_message = 1;
            }

            FormattedText newformatpseudo = texttocoloring;
            newformatpseudo = ColoredPseudo(nbcolor_message, newformatpseudo, cfront1, cfront2, cback1, cback2);

            if (!EnableNbColor && !EnableNoMaxLen)
            {
                // calcul du nombre de couleurs
                FormattedText newformatpseudo_inf = newformatpseudo;
                // Tuning: while the last result still measures under MaxLen and more colours are
                // possible, keep it and try one more colour.
                while (PseudoLength(newformatpseudo_inf) < MaxLen && nbcolor_message < newformatpseudo_inf.Count)
                {
                    newformatpseudo = newformatpseudo_inf;
                    nbcolor_message++;
                    newformatpseudo_inf = ColoredPseudo(nbcolor_message, texttocoloring, cfront1, cfront2, cback1, cback2);
                }
                // When the last attempt is the very object kept as the result, as when the loop
                // body never ran, lower the count until the code fits or one colour remains.
                if (ReferenceEquals(newformatpseudo_inf, newformatpseudo))
                {
                    while (PseudoLength(newformatpseudo) > MaxLen && nbcolor_message > 1)
                    {
                        nbcolor_message--;
                        newformatpseudo = ColoredPseudo(nbcolor_message, texttocoloring, cfront1, cfront2, cback1, cback2);
                    }
                }
                else if (PseudoLength(newformatpseudo_inf) <= MaxLen)
                    newformatpseudo = newformatpseudo_inf;
                else
                    nbcolor_message--;
            }

            // Records the count finally used; in the last fallback it is one less than the attempt
            // rejected for being too long.
            LastNbColor = nbcolor_message;
            Formatted = newformatpseudo;
        }

        private int PseudoLength(FormattedText pseudo)
        {
            int lenght;
            // Measures the generated MSN code of text plus suffix rather than visible characters,
            // so MaxLen is compared against code length.
            lenght = CCG_MSN.Inst.Convert(pseudo + suffixe).Length;
            return lenght;
        }
        
        /// <summary>
        /// coloring a pseudo with a gradient
        /// </summary>
        /// <param name="nbcolor">Number of colors used, negative for one color per char</param>
        /// <param name="newformatpseudo">pseudo to format</param>
        /// <returns>
        /// pseudo formatted
        /// </returns>
        private FormattedText ColoredPseudo(int nbcolor, FormattedText newformatpseudo, ColorIndex cfront1, ColorIndex cfront2, ColorIndex cback1, ColorIndex cback2)
        {


            // Formattage de la toile de fond
            if (Decoration != null && DecoDegrade)
                newformatpseudo = Decoration.Text(newformatpseudo);
            
            // Segment count: negative means one per character, otherwise no more than the number
            // of characters.
            if (nbcolor < 0)
                nbcolor = newformatpseudo.Count;
            else
                nbcolor = Math.Min(nbcolor, newformatpseudo.Count);

            // Segments are a fractional width apart: 10 characters in 4 colours gives 2.5, so new
            // colours start at indices 0, 3, 5 and 8, making segments of 3, 2, 3 and 2.
            float nbchar_segment = (float)newformatpseudo.Count / nbcolor;
            float index_char = 0;
            int numero_segment = 0;
            StyledText color = null;
            for (int index_lettre = 0; index_lettre < newformatpseudo.Count; index_lettre++)
            {
                if (index_lettre >= index_char)
                {
                    color = getColorIndex(numero_segment, nbcolor, cfront1, cfront2, cback1, cback2);
                    index_char = index_char + nbchar_segment;
                    numero_segment++;
                    
                }
                // Every character in a segment shares the same StyledText object.
                newformatpseudo[index_lettre].Style = color;
            }

            if (!DecoDegrade)
                newformatpseudo = AddStyledDeco(newformatpseudo, Decoration, ColorDeco);

            // LastStyle follows the last character's style; CCG_MSN.Convert applies it after the
            // final character.
            if (newformatpseudo.Count > 0)
                newformatpseudo.LastStyle = newformatpseudo[newformatpseudo.Count - 1].Style;

            return newformatpseudo;
        }

        /// <summary>
        /// The first segment takes endpoint 1 and the last takes endpoint 2; middle segments
        /// interpolate each RGB channel with integer division. With R going from 0 to 255 over 4
        /// colours, segments 1 and 2 get 1*255/3 = 85 and 170. Interpolated colours get index -1,
        /// which CCG_MSN writes as hex.
        /// </summary>
        public StyledText getColorIndex(int numero_segment, int nbcolor, ColorIndex cfront1, ColorIndex cfront2, ColorIndex cback1, ColorIndex cback2)
        {
            ColorIndex front = null;
            ColorIndex back = null;

            if (numero_segment == 0)
            {
                front = cfront1;
                back = cback1;
            }
            else if (numero_segment == nbcolor - 1)
            {
                front = cfront2;
                back = cback2;
            }
            else
            {
                // Décomposition RGB -----------------------------------
                if (cfront1 == cfront2)
                    front = cfront1;
                else
                {
                    int r = numero_segment
                        * (cfront2.Color.R - cfront1.Color.R)
                        / (nbcolor - 1)
                        + cfront1.Color.R;
                    int g = numero_segment
                        * (cfront2.Color.G - cfront1.Color.G)
                        / (nbcolor - 1)
                        + cfront1.Color.G;
                    int b = numero_segment
                        * (cfront2.Color.B - cfront1.Color.B)
                        / (nbcolor - 1)
                        + cfront1.Color.B;


                    front = new ColorIndex(Color.FromArgb(r, g, b),-1);
                }

                if (cback1 == cback2)
                    back = cback1;
                else
                {
                    int r = numero_segment
                        * (cback2.Color.R - cback1.Color.R)
                        / (nbcolor - 1)
                        + cback1.Color.R;
                    int g = numero_segment
                        * (cback2.Color.G - cback1.Color.G)
                        / (nbcolor - 1)
                        + cback1.Color.G;
                    int b = numero_segment
                        * (cback2.Color.B - cback1.Color.B)
                        / (nbcolor - 1)
                        + cback1.Color.B;

                    back = new ColorIndex(Color.FromArgb(r, g, b),-1);
                }
            }
            StyledText st = new StyledText(front, back);
            st.Gras = color1.Gras;
            st.Italic = color1.Italic;
            st.Souligné = color1.Souligné;
            st.Barré = color1.Barré;
            return st;
        }
    }
}
