/*
 * Leeter_NoCaseSensitive table keyed only by the 26 uppercase letters A to Z, each mapped to a
 * multi-character drawing made of bars, slashes and combining marks; I, K, X and Y get short plain
 * strings.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
    public class Leeter_BIG : Leeter_NoCaseSensitive
    {
        protected override void InitConvTab()
        {
            // The table is built only while conv_tab is null, so repeated InitConvTab calls keep
            // the first table; Dictionary.Add throws on a repeated key, so each letter may appear
            // only once.
            if (conv_tab == null)
            {
                conv_tab = new Dictionary<char, string>();

                conv_tab.Add('A', "̶̿ ̶̿ ̶̿ ̶̿|");
                conv_tab.Add('B', "|̶͇̿ ̶͇̿ ̶͇̿)");
                conv_tab.Add('C', "|͇̿ ͇̿ ͇̿ ͇̿");
                conv_tab.Add('D', "|͇̿ ͇̿ ͇̿ ͇̿)");
                conv_tab.Add('E', "|̶͇̿ ̶͇̿ ͇̿");
                conv_tab.Add('F', "|̶̿ ̶̿ ̶̿ ̶̿");
                conv_tab.Add('G', "|͇̿ ͇̿ ͇̿ ̶͇̿ι");
                conv_tab.Add('H', "|̶ ̶ ̶ ̶|");
                conv_tab.Add('I', "|");
                conv_tab.Add('J', " ͇ ͇͇͇͇|");
                conv_tab.Add('K', "|<");
                conv_tab.Add('L', "|͇ ͇ ͇ ͇");
                conv_tab.Add('M', "|̿ V ̿|");
                conv_tab.Add('N', "|̿ \\|");
                conv_tab.Add('O', "|͇̿ ͇̿ ͇̿|");
                conv_tab.Add('P', "|̶̿ ̶̿ ̶̿ ̶̿'");
                conv_tab.Add('Q', "|͇̿ ͇̿ ͇̿ ͇͇̿|͇");
                conv_tab.Add('R', "|̿ ̿ ̿\\");
                conv_tab.Add('S', "͇ ͇\\ ̿");
                conv_tab.Add('T', "̿ ̿|̿ ̿");
                conv_tab.Add('U', "|͇ ͇ ͇ ͇ ͇|");
                conv_tab.Add('V', "\\ ͇ /");
                conv_tab.Add('W', "|͇ Λ ͇|");
                conv_tab.Add('X', "X");
                conv_tab.Add('Y', "Y");
                conv_tab.Add('Z', "̿ ̿/ ͇ ͇");

            }
        }
    }
}
