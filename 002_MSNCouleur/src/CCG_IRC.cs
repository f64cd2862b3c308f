using System;

namespace MSN_Couleur
{
    /// <summary>
    /// IRC generator that writes mIRC control codes: 0x02 bold, 0x1F underline, 0x03 colour, 0x0F
    /// reset.
    /// </summary>
    public class CCG_IRC : AColorCodeGen
    {
        private static IColorCodeGen inst = new CCG_IRC();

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
                return "Tchat/IRC";
            }
        }
        public override bool AllowMultiLine
        {
            get
            {
                return false;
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
        public override string Convert(FormattedText text)
        {
            string code = "";
            StyledText current = new StyledText();

            //Si le texte n'est pas nul
            if(text.Count>0)
            {
                //Boucle de transcription des couleurs
                foreach (CharType c in text)
                {
                    //Si caractère normal
                    if(!c.IsSmiley)
                        code = ApplyStyle(code, ref current, c);

                    //Inscription de la lettre
                    code += c.Char;
                }
            }
            // A closing step with an empty character brings the style to LastStyle, so the text
            // ends in a known state.
            code = ApplyStyle(code, ref current, new CharType("", text.LastStyle));

            // 400 and 15 are passed as limits to the error check.
            LastErrors = getLastErrors(code, text,
                                            true,
                                            false, true,
                                            false,
                                            true,
                                            true, false,
                                            false, false,
                                            400, 15);
            return code;
        }

        /// <summary>
        /// Appends only the codes that change from current to the character's style, then makes
        /// that style current.
        /// </summary>
        string ApplyStyle(string code, ref StyledText current, CharType c)
        {
            //Couleur par défaut
            bool reset = false;
            // A colour that returns to default needs the reset code too, since a colour code can
            // only set a colour.
            if ((c.Style.Front.isDefault && c.Style.Back.isDefault) || (c.Style.Front.isDefault && !current.Front.isDefault) || (c.Style.Back.isDefault && !current.Back.isDefault))
            {
                //Changement du code couleur
                if (c.Style.Front != current.Front || c.Style.Back != current.Back)
                {
                    // The reset code clears bold and underline too, so they are set off here, on
                    // a copy, to let them be switched on again below.
                    current = current.CloneMe();
                    current.Gras = false;
                    current.Souligné = false;
                    code += "\u000F";//Code défaut
                    reset = true;
                }
            }

            //Gestion du gras
            if (c.Style.Gras != current.Gras)
                code += "\u0002";

            //Gestion du souligné
            if (c.Style.Souligné != current.Souligné)
                code += "\u001F";

            //Avant plan
            // After a reset the colour that stays is written again.
            if ((!c.Style.Front.isDefault && (reset || c.Style.Front != current.Front))
                    || (!c.Style.Back.isDefault && (reset || c.Style.Back != current.Back)))
            {
                code += "\u0003";
                code += getColorCode(c.Style.Front, c.Char);

                //Arrière plan
                //Si couleur différente
                if (!c.Style.Back.isDefault && (reset || c.Style.Back != current.Back))
                {
                    code += "," + getColorCode(c.Style.Back, c.Char);
                }
                    
            }
            // Stores the reference, not a copy, so later changes to that style also change
            // current.
            current = c.Style;
            return code;
        }
        #region getColorCode
        private string getColorCode(ColorIndex color, string car)
        {
            // A digit right after a one-digit colour number would be read as part of the number,
            // so it is padded to two digits, for example "03" before "5".
            bool car_is_num = (car.Length > 0 ? (car[0] >= '0' && car[0]<='9') : false);

            int color_code = color.Index;

            // A colour with no palette index becomes 16.
            if (color_code < 0)
                return "16";//default color for "none"
            if (car_is_num && color_code <= 9)
                return "0" + color_code;
            return "" + color_code;
        }
        #endregion
        #endregion
    }
}
