/*
 * Replaces letters with accented variants, and cycles through each letter's list so that repeated
 * letters come out differently. InitConvTab fills the inherited conv_tab with a string of variants
 * for each ASCII letter. Conv(char) then takes one character from that string, using the static
 * counter i. Conv reads conv_tab directly, so InitConvTab must have run before the first call.
 */
using System;
using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : aàábćč...
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_Accent : Leeter_NoCaseSensitive
    {
        /// <summary>
        /// Holds the position of the last variant handed out. Because it is static, every instance
        /// and every letter share it. Starting at -1 makes the first converted letter take index 0.
        /// </summary>
        private static int i = -1;

        public Leeter_Accent()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci : aàábćč...
        /// </summary>
        protected override void InitConvTab()
        {
            // The table is built only while conv_tab is null, so a later call keeps the table that
            // already exists. Dictionary.Add throws on a repeated key, so each letter appears
            // once.
            if (conv_tab == null)
            {
                /* http://fr.wikipedia.org/wiki/ASCII */
                conv_tab = new Dictionary<char, string>();
                conv_tab.Add('a', "àáâãäåāăąǻặẵẳằắậẫẩầấảạ");
                // An empty string means the letter has no variant. Conv finds the key but skips
                // the entry, so the letter stays as typed and i does not move.
                conv_tab.Add('b', "");
                conv_tab.Add('c', "çćĉċč");
                conv_tab.Add('d', "ďđ");
                conv_tab.Add('e', "èéêëēĕėęěẹẻẽếềểễệ");
                conv_tab.Add('f', "");
                conv_tab.Add('g', "ĝğġģ");
                conv_tab.Add('h', "ĥħ");
                conv_tab.Add('i', "ìíîïĩīĭįỉị");
                conv_tab.Add('j', "ĵ");
                conv_tab.Add('k', "ķ");
                conv_tab.Add('l', "ĺļľŀł");
                conv_tab.Add('m', "");
                conv_tab.Add('n', "ñńņňŉ");
                conv_tab.Add('o', "ðòóôõöøōŏőọỏốồổỗộớờởỡợ");
                conv_tab.Add('p', "");
                conv_tab.Add('q', "");
                conv_tab.Add('r', "ŕŗř");
                conv_tab.Add('s', "śŝşš");
                conv_tab.Add('t', "ţťŧ");
                conv_tab.Add('u', "ùúûüũūŭůűųụủứừửữự");
                conv_tab.Add('v', "");
                conv_tab.Add('w', "ŵẁẃẅ");
                conv_tab.Add('x', "");
                conv_tab.Add('y', "ýÿŷЎỳỵỷỹ");
                conv_tab.Add('z', "źżž");
                conv_tab.Add('A', "ÀÁÂÃÄÅĀĂĄǺΆẠẢẤẦẨẪẬẮẰẲẴẶ");
                conv_tab.Add('B', "");
                conv_tab.Add('C', "ÇĆĈĊČ");
                conv_tab.Add('D', "ÐĎ");
                conv_tab.Add('E', "ÈÉÊËĒĔĖĘĚẸẺẼẾỀỂỄỆ");
                conv_tab.Add('F', "");
                conv_tab.Add('G', "ĜĞĠĢ");
                conv_tab.Add('H', "ĤĦ");
                conv_tab.Add('I', "ÌÍÎÏĨĪĬĮİỈỊ");
                conv_tab.Add('J', "Ĵ");
                conv_tab.Add('K', "ĶЌ");
                conv_tab.Add('L', "ĹĻĽĿŁ");
                conv_tab.Add('M', "");
                conv_tab.Add('N', "ÑŃŅŇ");
                conv_tab.Add('O', "ÒÓÔÕÖØŌŎŐỌỎỐỒỔỖỘỚỜỞỠỢ");
                conv_tab.Add('P', "");
                conv_tab.Add('Q', "");
                conv_tab.Add('R', "ŔŖŘ");
                conv_tab.Add('S', "ŚŜŞŠ");
                conv_tab.Add('T', "ŢŤŦ");
                conv_tab.Add('U', "ÙÚÛÜŨŪŬŮŰŲỤỦỨỪỬỮỰ");
                conv_tab.Add('V', "");
                conv_tab.Add('W', "ŴẀẂẄ");
                conv_tab.Add('X', "");
                conv_tab.Add('Y', "ÝŶŸỲỴỶỸ");
                conv_tab.Add('Z', "ŹŻŽ");
            }
        }

        /// <summary>
        /// Transforme une lettre en symbole lettré
        /// </summary>
        /// <param name="message">Lettre a transformer</param>
        /// <returns>Le symbole lettré</returns>
        public override String Conv(char message)
        {
            if (conv_tab.ContainsKey(message))
            {
                String val = conv_tab[message];
                if (val.Length > 0)
                {
                    // Advances the shared counter and sets it back to 0 once it passes the end of
                    // this letter's list. Example: 'c' (five variants) leaves i at 4. A following
                    // 'd' ("ďđ", length 2) raises i to 5, which is past the end, so i restarts at
                    // 0 and 'ď' is returned.
                    i++;
                    if (i >= val.Length) { i = 0; }
                    return val[i].ToString();
                }
            }
            // Returns a one-character string unchanged for characters with no key, such as digits
            // or spaces, and for letters whose variant string is empty.
            return message.ToString();
        }

    }
}
