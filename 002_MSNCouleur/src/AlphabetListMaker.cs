/*
 * Reads the alphabet file line by line and turns each line of the form {:group-header:}letters
 * into an AlphabetLetters record added to the loader's list. AlphabetLetters holds only the group
 * name, an optional header and the space-separated letters, each wrapped as a CharType. Lines that
 * don't match are reported through Logger when one is set, and are otherwise dropped.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MSN_Couleur
{
    public class AlphabetLetters
    {
        private string group;

        public string Group
        {
            get { return group; }
            set { group = value; }
        }
        private CharType header;

        public CharType Header
        {
            get { return header; }
            set { header = value; }
        }
        private List<CharType> letter_list;

        public List<CharType> LetterList
        {
            get { return letter_list; }
            set { letter_list = value; }
        }

        public AlphabetLetters(string group, CharType header, List<CharType> letter_list) {
            this.group = group;
            this.header = header;
            this.letter_list = letter_list;
        }
    }

    public class AlphabetListMaker<T> : AItemListLoader<T, AlphabetLetters> where T : AlphabetListMaker<T>, new()
    {
        /// <summary>
        /// For "{:grp-X:}a b", Group is "grp", Header is "X" and Lettres is "a b". Without a dash
        /// the Header group does not match. Text before "{:" is ignored because the match isn't
        /// anchored.
        /// </summary>
        private const string REGEX_ALPHABET = "{:(?<Group>[^-]+)(-(?<Header>.+))?:}(?<Lettres>.*)";

        protected AlphabetListMaker()
            : base(Config.AlphabetFile)
        { }

        protected override void ParseLine(int numline, string str)
        {
            Regex regexalphabet = new Regex(REGEX_ALPHABET);
            Match matchalphabet = regexalphabet.Match(str);
            if (matchalphabet.Success)
            {
                string group = matchalphabet.Groups["Group"].Value;
                // A missing header becomes null here but is still wrapped in a CharType below, so
                // Header itself is never null even when no header was given.
                string header = matchalphabet.Groups["Header"].Success?matchalphabet.Groups["Header"].Value:null;
                string lettres = matchalphabet.Groups["Lettres"].Value;

                // Runs of spaces produce no empty entries, so "a  b" yields two letters.
                string[] arr = lettres.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                List<CharType> letters = new List<CharType>();

                foreach (string c in arr)
                {
                    letters.Add(new CharType(c, false));
                }


                AlphabetLetters listlettres = new AlphabetLetters(group, new CharType(header, false), letters);

                this.Add(listlettres);
            }
            else
            {
                if (Logger != null)
                    Logger.LogMessage(String.Format("Parse Error in <{0}>: line {1}", filename, numline));
            }
        }
    }
}
