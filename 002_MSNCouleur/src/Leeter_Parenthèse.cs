namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : ⒜⒝⒞⒟⒠⒡
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_Parenthèse : Leeter_NoCaseSensitive
    {
        public Leeter_Parenthèse()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci : de abcdef en ⒜⒝⒞⒟⒠⒡, ...
        /// </summary>
        protected override void InitConvTab()
        {
            // Only lowercase letters and digits have entries; uppercase letters are left to
            // whatever the case-insensitive base class does with a missing key.
            if (conv_tab == null)
            {
                conv_tab = new System.Collections.Generic.Dictionary<char, string>();

                conv_tab.Add('a', "⒜");
                conv_tab.Add('b', "⒝");
                conv_tab.Add('c', "⒞");
                conv_tab.Add('d', "⒟");
                conv_tab.Add('e', "⒠");
                conv_tab.Add('f', "⒡");
                conv_tab.Add('g', "⒢");
                conv_tab.Add('h', "⒣");
                conv_tab.Add('i', "⒤");
                conv_tab.Add('j', "⒥");
                conv_tab.Add('k', "⒦");
                conv_tab.Add('l', "⒧");
                conv_tab.Add('m', "⒨");
                conv_tab.Add('n', "⒩");
                conv_tab.Add('o', "⒪");
                conv_tab.Add('p', "⒫");
                conv_tab.Add('q', "⒬");
                conv_tab.Add('r', "⒭");
                conv_tab.Add('s', "⒮");
                conv_tab.Add('t', "⒯");
                conv_tab.Add('u', "⒰");
                conv_tab.Add('v', "⒱");
                conv_tab.Add('w', "⒲");
                conv_tab.Add('x', "⒳");
                conv_tab.Add('y', "⒴");
                conv_tab.Add('z', "⒵");
                // Zero maps to the same bracketed character as 'o', so the two cannot be told
                // apart after conversion.
                conv_tab.Add('0', "⒪");
                conv_tab.Add('1', "⑴");
                conv_tab.Add('2', "⑵");
                conv_tab.Add('3', "⑶");
                conv_tab.Add('4', "⑷");
                conv_tab.Add('5', "⑸");
                conv_tab.Add('6', "⑹");
                conv_tab.Add('7', "⑺");
                conv_tab.Add('8', "⑻");
                conv_tab.Add('9', "⑼");
            }
        }

    }
}
