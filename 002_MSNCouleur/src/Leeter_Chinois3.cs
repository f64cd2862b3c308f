using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : 
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_Chinois3 : Leeter_NoCaseSensitive
    {
        public Leeter_Chinois3()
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
                conv_tab.Add('a', "夕");
                conv_tab.Add('b', "ㄢ");
                conv_tab.Add('c', "コ");
                conv_tab.Add('d', "力");
                conv_tab.Add('e', "の");
                conv_tab.Add('f', "ｦ");
                conv_tab.Add('g', "彑");
                conv_tab.Add('h', "み");
                conv_tab.Add('i', "辶");
                conv_tab.Add('j', "〆");
                conv_tab.Add('k', "片");
                conv_tab.Add('l', "寸");
                // Shares its replacement for 'm' with the second Asian-style converter.
                conv_tab.Add('m', "ᄴ");
                conv_tab.Add('n', "∩");
                conv_tab.Add('o', "ﾛ");
                conv_tab.Add('p', "厃");
                conv_tab.Add('q', "φ");
                conv_tab.Add('r', "Ӄ");
                conv_tab.Add('s', "ら");
                conv_tab.Add('t', "彳");
                conv_tab.Add('u', "υ");
                conv_tab.Add('v', "√");
                conv_tab.Add('w', "Ш");
                conv_tab.Add('x', "ﾒ");
                conv_tab.Add('y', "λ");
                conv_tab.Add('z', "乞");
            }
        }
    }
}
