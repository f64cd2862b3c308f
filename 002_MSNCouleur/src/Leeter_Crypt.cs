/*
 * Builds a table that spells each capital letter with ASCII bars, slashes and brackets, plus a few
 * Latin-1 signs. The class overrides only InitConvTab, filling the inherited conv_tab once while
 * it is still null.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
    /// <summary>
    /// Cette classe permet de convertir un message en particulier comme ceci : |-|(-|_|_()
    /// </summary>
    /// 
    public class Leeter_Crypt : Leeter_NoCaseSensitive
    {
        public Leeter_Crypt()
            : base()
        { }

        /// <summary>
        /// Permet de Convertir un message en particulier comme ceci : |-|(-|_|_()
        /// </summary>
        protected override void InitConvTab()
        {
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();
                // Keys are capitals only, so lowercase letters have no entry in this table. Values
                // run up to four characters; for example, "HI" becomes "|-|¡".
                conv_tab.Add('A', "/-\\");
                conv_tab.Add('B', "|3");
                conv_tab.Add('C', "(");
                conv_tab.Add('D', "|)");
                conv_tab.Add('E', "(-");
                conv_tab.Add('F', "|=");
                conv_tab.Add('G', "|¬");
                conv_tab.Add('H', "|-|");
                conv_tab.Add('I', "¡");
                conv_tab.Add('J', "_|");
                conv_tab.Add('K', "|<");
                conv_tab.Add('L', "|_");
                conv_tab.Add('M', "|\\/|");
                conv_tab.Add('N', "|\\|");
                conv_tab.Add('O', "()");
                conv_tab.Add('P', "|º");
                conv_tab.Add('Q', "º|");
                // 'R' and 'Z' map to themselves, so they are unchanged by this table.
                conv_tab.Add('R', "R");
                conv_tab.Add('S', "$");
                conv_tab.Add('T', "¯|¯");
                conv_tab.Add('U', "|_|");
                conv_tab.Add('V', "\\/");
                conv_tab.Add('W', "\\/\\/");
                conv_tab.Add('X', "><");
                conv_tab.Add('Y', "`/");
                conv_tab.Add('Z', "Z");
            }
        }
    }
}
