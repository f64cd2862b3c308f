using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : 
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_Big : Leeter_NoCaseSensitive
    {
        public Leeter_Big()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci : 
        /// </summary>
        protected override void InitConvTab()
        {
            // Only lowercase keys are defined; uppercase input relies on the case-insensitive base
            // class.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();
                conv_tab.Add('a', "A");
                conv_tab.Add('b', "В");
                conv_tab.Add('c', "Ⅽ");
                conv_tab.Add('d', "Đ");
                conv_tab.Add('e', "E");
                conv_tab.Add('f', "F");
                conv_tab.Add('g', "G");
                conv_tab.Add('h', "Ｈ");
                conv_tab.Add('i', "I");
                conv_tab.Add('j', "Ј");
                conv_tab.Add('k', "Қ");
                conv_tab.Add('l', "乚");
                conv_tab.Add('m', "ⅿ");
                conv_tab.Add('n', "Ν");
                // Lowercase 'o' maps to a full-width zero.
                conv_tab.Add('o', "０");
                conv_tab.Add('p', "Ｐ");
                conv_tab.Add('q', "Q");
                conv_tab.Add('r', "R");
                conv_tab.Add('s', "S");
                conv_tab.Add('t', "丅");
                conv_tab.Add('u', "Ц");
                conv_tab.Add('v', "Ѵ");
                conv_tab.Add('w', "₩");
                conv_tab.Add('x', "✕");
                conv_tab.Add('y', "丫");
                conv_tab.Add('z', "☡");
            }
        }
    }
}
