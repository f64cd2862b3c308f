/*
 * Maps each ASCII letter to one look-alike character drawn from other scripts or from full-width
 * Latin forms. The class overrides only InitConvTab, which fills the inherited conv_tab. It
 * defines no conversion method of its own. Digits, spaces and punctuation have no key.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : 
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_Chinois2 : Leeter_NoCaseSensitive
    {
        public Leeter_Chinois2()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci : 
        /// </summary>
        protected override void InitConvTab()
        {
            // Creates and fills the table only while conv_tab is null, so calling again leaves the
            // existing table as it is and avoids Dictionary.Add throwing on a repeated key.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();
                // Every value is exactly one character, so each mapped letter is replaced one for
                // one. Lowercase letters mostly take Greek, Cyrillic, kana or full-width forms.
                conv_tab.Add('a', "α");
                conv_tab.Add('b', "б");
                conv_tab.Add('c', "ҁ");
                conv_tab.Add('d', "∂");
                conv_tab.Add('e', "ｅ");
                conv_tab.Add('f', "ƒ");
                conv_tab.Add('g', "ｇ");
                conv_tab.Add('h', "ん");
                conv_tab.Add('i', "冫");
                conv_tab.Add('j', "ナ");
                conv_tab.Add('k', "ｋ");
                conv_tab.Add('l', "丨");
                conv_tab.Add('m', "ᄴ");
                conv_tab.Add('n', "ｎ");
                conv_tab.Add('o', "σ");
                conv_tab.Add('p', "ァ");
                conv_tab.Add('q', "φ");
                conv_tab.Add('r', "ґ");
                conv_tab.Add('s', "ｓ");
                conv_tab.Add('t', "ﾅ");
                conv_tab.Add('u', "ㄳ");
                conv_tab.Add('v', "ｖ");
                conv_tab.Add('w', "ｗ");
                conv_tab.Add('x', "ҳ");
                conv_tab.Add('y', "ｙ");
                conv_tab.Add('z', "ｚ");
                // Capitals use a separate set of shapes, mostly CJK characters, so 'a' and 'A'
                // produce different results. No capital shares its value with its lowercase
                // letter.
                conv_tab.Add('A', "丹");
                conv_tab.Add('B', "乃");
                conv_tab.Add('C', "∁");
                conv_tab.Add('D', "刀");
                conv_tab.Add('E', "巨");
                conv_tab.Add('F', "下");
                conv_tab.Add('G', "Ｇ");
                conv_tab.Add('H', "幵");
                conv_tab.Add('I', "ᆡ");
                conv_tab.Add('J', "勹");
                conv_tab.Add('K', "Ｋ");
                conv_tab.Add('L', "よ");
                conv_tab.Add('M', "爪");
                conv_tab.Add('N', "Ｎ");
                conv_tab.Add('O', "◯");
                conv_tab.Add('P', "尸");
                conv_tab.Add('Q', "Ｑ");
                conv_tab.Add('R', "☈");
                conv_tab.Add('S', "Ｓ");
                conv_tab.Add('T', "丁");
                conv_tab.Add('U', "니");
                conv_tab.Add('V', "Ｖ");
                conv_tab.Add('W', "Ｗ");
                conv_tab.Add('X', "乂");
                conv_tab.Add('Y', "닌");
                conv_tab.Add('Z', "乙");
            }
        }
    }
}
