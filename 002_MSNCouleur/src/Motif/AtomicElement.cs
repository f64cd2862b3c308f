/*
 * Builds a shared StringTree once, on first use of the class. It holds every multi-character
 * element from the smiley, alphabet and face lists, with each string mapped to its CharType.
 */
using System;
using System.Collections.Generic;
using Lantelix.NetWorkServices;

namespace MSN_Couleur.Motif
{
    public static class AtomicElement
    {
        static public StringTree List;

        static public CrashLogger Logger;

        static AtomicElement()
        {
            List = new StringTree();

            Logger = null;

            // The null Logger is handed to the three loaders before any Instance is touched, so
            // the alphabet loader, which checks Logger for null, logs no parse errors during this
            // build.
            SmileyList.Logger = Logger;
            AlphabetList.Logger = Logger;
            VisageList.Logger = Logger;

            #region Smiley
            foreach (SmileyShorcut s in SmileyList.Instance)
            {
                Add2List(s.List);
            }
            #endregion

            #region Alphabet
            // Both the header and each letter of every group are offered; only multi-character
            // ones are kept.
            foreach (AlphabetLetters l in AlphabetList.Instance)
            {
                Add2List(l.Header);
                Add2List(l.LetterList);
            }
            #endregion

            #region Lunettes
            foreach (CharType l in VisageList.Instance)
            {
                Add2List(l);
            }
            #endregion
        }

        /// <summary>
        /// Single-character elements and a missing header are skipped; only sequences of two or
        /// more characters go into the tree.
        /// </summary>
        static private void Add2List(CharType element)
        {
            if (element.Char != null && element.Char.Length > 1)
            {
                List.AddString(element.Char, element);
            }
        }

        static private void Add2List(List<CharType> elements)
        {
            foreach (CharType element in elements)
            {
                Add2List(element);
            }
        }
    }
}
