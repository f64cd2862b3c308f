/*
 * Builds a table that maps letters, digits and a few math signs to superscript or modifier-letter
 * forms. Unlike most tables here, the class derives from Leeter_CaseSensitive. It still overrides
 * only InitConvTab, filling the inherited conv_tab once while it is null. Every value is a single
 * character.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : ᵉˣᵖᵒˢᵃⁿᵗ
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_Exposant : Leeter_CaseSensitive
    {
        public Leeter_Exposant()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en char exposant comme ceci : ᵉˣᵖᵒˢᵃⁿᵗ
        /// </summary>
        protected override void InitConvTab()
        {
            // Fills conv_tab only when it is still null, so a repeated call keeps the current
            // table and Dictionary.Add never sees a key that is already present.
            if (conv_tab == null)
            {
                /* http://fr.wikipedia.org/wiki/ASCII */
                conv_tab = new Dictionary<char, string>();
                // Each mapped character is replaced one for one; for example, 'e', 'x' and 'p'
                // become "ᵉˣᵖ".
                conv_tab.Add('a', "ᵃ");
                conv_tab.Add('b', "ᵇ");
                conv_tab.Add('c', "ᶜ");
                conv_tab.Add('d', "ᵈ");
                conv_tab.Add('e', "ᵉ");
                conv_tab.Add('f', "ᶠ");
                conv_tab.Add('g', "ᵍ");
                conv_tab.Add('h', "ʰ");
                conv_tab.Add('i', "ᶤ");
                conv_tab.Add('j', "ʲ");
                conv_tab.Add('k', "ᵏ");
                conv_tab.Add('l', "ᶩ");
                conv_tab.Add('m', "ᵐ");
                conv_tab.Add('n', "ⁿ");
                conv_tab.Add('o', "ᵒ");
                conv_tab.Add('p', "ᵖ");
                conv_tab.Add('q', "ᵠ");
                conv_tab.Add('r', "ʳ");
                conv_tab.Add('s', "ˢ");
                conv_tab.Add('t', "ᵗ");
                conv_tab.Add('u', "ᵘ");
                conv_tab.Add('v', "ᵛ");
                conv_tab.Add('w', "ʷ");
                conv_tab.Add('x', "ˣ");
                conv_tab.Add('y', "ʸ");
                conv_tab.Add('z', "ᶻ");
                conv_tab.Add('A', "ᴬ");
                conv_tab.Add('B', "ᴮ");
                // 'C', 'Q', 'V' and 'Z' reuse the small form of their lowercase key, so case is
                // lost for those four letters.
                conv_tab.Add('C', "ᶜ");
                conv_tab.Add('D', "ᴰ");
                conv_tab.Add('E', "ᴱ");
                // 'F', 'S' and 'Y' map to themselves, so they stay unchanged in the output.
                conv_tab.Add('F', "F");
                conv_tab.Add('G', "ᴳ");
                conv_tab.Add('H', "ᴴ");
                conv_tab.Add('I', "ᴵ");
                conv_tab.Add('J', "ᴶ");
                conv_tab.Add('K', "ᴷ");
                conv_tab.Add('L', "ᴸ");
                conv_tab.Add('M', "ᴹ");
                conv_tab.Add('N', "ᴺ");
                conv_tab.Add('O', "ᴼ");
                conv_tab.Add('P', "ᴾ");
                conv_tab.Add('Q', "ᵠ");
                conv_tab.Add('R', "ᴿ");
                conv_tab.Add('S', "S");
                conv_tab.Add('T', "ᵀ");
                conv_tab.Add('U', "ᵁ");
                conv_tab.Add('V', "ᵛ");
                conv_tab.Add('W', "ᵂ");
                conv_tab.Add('X', "ᵡ");
                conv_tab.Add('Y', "Y");
                conv_tab.Add('Z', "ᶻ");
                // Digits and the signs below map to superscript forms too.
                conv_tab.Add('0', "⁰");
                conv_tab.Add('1', "¹");
                conv_tab.Add('2', "²");
                conv_tab.Add('3', "³");
                conv_tab.Add('4', "⁴");
                conv_tab.Add('5', "⁵");
                conv_tab.Add('6', "⁶");
                conv_tab.Add('7', "⁷");
                conv_tab.Add('8', "⁸");
                conv_tab.Add('9', "⁹");
                // With +, -, = and the parentheses mapped, simple formulas convert as well; for
                // example, "x2+1" gives "ˣ²⁺¹".
                conv_tab.Add('+', "⁺");
                conv_tab.Add('-', "⁻");
                conv_tab.Add('=', "⁼");
                conv_tab.Add('(', "⁽");
                conv_tab.Add(')', "⁾");
                // '.' maps to a raised dot. Every other punctuation sign, and the space, has no
                // key in this table.
                conv_tab.Add('.', "˙");

            }
        }

    }
}
