namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : ?¿♂up-sԀ∩ sɐʇ p ʍoɥ
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_Renversé : Leeter_NoCaseSensitive
    {
        public Leeter_Renversé()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci : ?¿♂up-sԀ∩ sɐʇ p ʍoɥ
        /// </summary>
        protected override void InitConvTab()
        {
            // Only part of the uppercase alphabet has entries; B, C, D, G, K, L, P, Q, T and Y are
            // missing.
            if (conv_tab == null)
            {
                conv_tab = new System.Collections.Generic.Dictionary<char, string>();
                conv_tab.Add('a', "ɐ");
                // Pairs like b/q, d/p and n/u swap into each other, and symmetric letters map to
                // themselves.
                conv_tab.Add('b', "q");
                conv_tab.Add('c', "ɔ");
                conv_tab.Add('d', "p");
                conv_tab.Add('e', "ǝ");
                conv_tab.Add('f', "ɟ");
                conv_tab.Add('g', "ƃ");
                conv_tab.Add('h', "ɥ");
                conv_tab.Add('i', "ı");
                conv_tab.Add('j', "ɾ");
                conv_tab.Add('k', "ʞ");
                conv_tab.Add('l', "l");
                conv_tab.Add('m', "ɯ");
                conv_tab.Add('n', "u");
                conv_tab.Add('o', "o");
                conv_tab.Add('p', "d");
                conv_tab.Add('q', "b");
                conv_tab.Add('r', "ɹ");
                conv_tab.Add('s', "s");
                conv_tab.Add('t', "ʇ");
                conv_tab.Add('u', "n");
                conv_tab.Add('v', "ʌ");
                conv_tab.Add('w', "ʍ");
                conv_tab.Add('x', "x");
                conv_tab.Add('y', "ʎ");
                conv_tab.Add('z', "z");
                conv_tab.Add('A', "Ʉ");
                conv_tab.Add('E', "ﾖ");
                conv_tab.Add('F', "ⅎ");
                conv_tab.Add('H', "H");
                conv_tab.Add('I', "I");
                conv_tab.Add('J', "⌠");
                conv_tab.Add('M', "W");
                conv_tab.Add('N', "N");
                conv_tab.Add('O', "O");
                conv_tab.Add('R', "ᴚ");
                conv_tab.Add('S', "S");
                conv_tab.Add('U', "⋂");
                conv_tab.Add('V', "Ʌ");
                conv_tab.Add('W', "M");
                conv_tab.Add('X', "X");
                conv_tab.Add('Z', "Z");
                // Punctuation is flipped as well, so sentence-ending marks still look upside down.
                conv_tab.Add('?', "¿");
                conv_tab.Add('!', "¡");
                conv_tab.Add('.', "˙");
            }
        }
    }
}
