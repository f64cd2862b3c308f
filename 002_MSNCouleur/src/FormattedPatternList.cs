/*
 * A list of patterns applied in rotation to a sequence of strings, whose results are joined into
 * one text or a FormattedText.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MSN_Couleur
{
    public class FormattedPatternList : List<FormattedPattern>
    {
        public string GetText(string[] str)
        {
            if (Count == 0)
            {
                return String.Concat(str);
            }
            else
            {
                // Pieces cycle through the patterns by i % Count: with two patterns and three
                // strings, patterns 0, 1, 0 are used. str must hold at least one element on this
                // branch.
                string a = this[0].GetText(str[0]);
                for (int i = 1; i < str.Length; i++)
                {
                    a += this[i % Count].GetText(str[i]);
                }
                return a;
            }
        }

        public FormattedText GetFormattedText(string[] str)
        {
            return new FormattedText(GetText(str));
        }
    }
}
