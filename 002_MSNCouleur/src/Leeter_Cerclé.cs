/*
 * Builds a lookup table that swaps each ASCII letter and digit for its circled Unicode form. The
 * class overrides only InitConvTab, which fills the inherited conv_tab. It defines no conversion
 * method of its own, so any conversion runs through the inherited code using this table. The table
 * holds 62 keys: a-z, A-Z and 0-9.
 */
namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : ⓐⓑⓒⓓⓔⓕ
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_Cerclé : Leeter_NoCaseSensitive
    {
        public Leeter_Cerclé()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci : de abcdef en ⓐⓑⓒⓓⓔⓕ, ...
        /// </summary>
        protected override void InitConvTab()
        {
            // Fills the table only while conv_tab is still null, so calling again keeps the
            // existing table. Dictionary.Add would throw if a key were added twice, so each key
            // appears exactly once below.
            if (conv_tab == null)
            {
                conv_tab = new System.Collections.Generic.Dictionary<char, string>();

                // Lowercase letters map to the circled small forms. Each value is a single
                // character, so one character in gives one character out.
                conv_tab.Add('a', "ⓐ");
                conv_tab.Add('b', "ⓑ");
                conv_tab.Add('c', "ⓒ");
                conv_tab.Add('d', "ⓓ");
                conv_tab.Add('e', "ⓔ");
                conv_tab.Add('f', "ⓕ");
                conv_tab.Add('g', "ⓖ");
                conv_tab.Add('h', "ⓗ");
                conv_tab.Add('i', "ⓘ");
                conv_tab.Add('j', "ⓙ");
                conv_tab.Add('k', "ⓚ");
                conv_tab.Add('l', "ⓛ");
                conv_tab.Add('m', "ⓜ");
                conv_tab.Add('n', "ⓝ");
                conv_tab.Add('o', "ⓞ");
                conv_tab.Add('p', "ⓟ");
                conv_tab.Add('q', "ⓠ");
                conv_tab.Add('r', "ⓡ");
                conv_tab.Add('s', "ⓢ");
                conv_tab.Add('t', "ⓣ");
                conv_tab.Add('u', "ⓤ");
                conv_tab.Add('v', "ⓥ");
                conv_tab.Add('w', "ⓦ");
                conv_tab.Add('x', "ⓧ");
                conv_tab.Add('y', "ⓨ");
                conv_tab.Add('z', "ⓩ");
                // Capitals get their own circled capital forms, so 'a' and 'A' lead to different
                // symbols instead of sharing one entry.
                conv_tab.Add('A', "Ⓐ");
                conv_tab.Add('B', "Ⓑ");
                conv_tab.Add('C', "Ⓒ");
                conv_tab.Add('D', "Ⓓ");
                conv_tab.Add('E', "Ⓔ");
                conv_tab.Add('F', "Ⓕ");
                conv_tab.Add('G', "Ⓖ");
                conv_tab.Add('H', "Ⓗ");
                conv_tab.Add('I', "Ⓘ");
                conv_tab.Add('J', "Ⓙ");
                conv_tab.Add('K', "Ⓚ");
                conv_tab.Add('L', "Ⓛ");
                conv_tab.Add('M', "Ⓜ");
                conv_tab.Add('N', "Ⓝ");
                conv_tab.Add('O', "Ⓞ");
                conv_tab.Add('P', "Ⓟ");
                conv_tab.Add('Q', "Ⓠ");
                conv_tab.Add('R', "Ⓡ");
                conv_tab.Add('S', "Ⓢ");
                conv_tab.Add('T', "Ⓣ");
                conv_tab.Add('U', "Ⓤ");
                conv_tab.Add('V', "Ⓥ");
                conv_tab.Add('W', "Ⓦ");
                conv_tab.Add('X', "Ⓧ");
                conv_tab.Add('Y', "Ⓨ");
                conv_tab.Add('Z', "Ⓩ");
                // Digits 0 to 9 are mapped as well. Spaces, punctuation and any other character
                // outside a-z, A-Z and 0-9 have no key in this table.
                conv_tab.Add('0', "⓪");
                conv_tab.Add('1', "①");
                conv_tab.Add('2', "②");
                conv_tab.Add('3', "③");
                conv_tab.Add('4', "④");
                conv_tab.Add('5', "⑤");
                conv_tab.Add('6', "⑥");
                conv_tab.Add('7', "⑦");
                conv_tab.Add('8', "⑧");
                conv_tab.Add('9', "⑨");
            }
        }

    }
}
