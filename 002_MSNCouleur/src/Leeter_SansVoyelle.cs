using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : 
    /// Attention, à éviter si vous avez beaucoup de coloration, le message peut être beaucoup plus long.
    /// </summary>
    public class Leeter_SansVoyelle : Leeter_NoCaseSensitive
    {
        public Leeter_SansVoyelle()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci : 
        /// </summary>
        protected override void InitConvTab()
        {
            // Empty replacements delete the character from the output, so converted text gets
            // shorter.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();
                // Only uppercase vowels are keys; lowercase vowels rely on the case-insensitive
                // base class to be removed, and Y counts as a vowel here.
                conv_tab.Add('A', "");
                conv_tab.Add('E', "");
                conv_tab.Add('I', "");
                conv_tab.Add('O', "");
                conv_tab.Add('U', "");
                conv_tab.Add('Y', "");
            }
        }
    }
}
