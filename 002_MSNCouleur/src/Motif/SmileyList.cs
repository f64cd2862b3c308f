/*
 * Builds the smiley table from the smiley file and looks smileys up by index or by shortcut text.
 * SmileyListMaker turns each line into a SmileyShorcut. SmileyList answers lookups and builds its
 * shortcut dictionary on first use.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace MSN_Couleur.Motif
{
    public class SmileyListMaker<T> : AItemListLoader<T, SmileyShorcut> where T:SmileyListMaker<T>, new()
    {
        const string REGEX_SMILEY = @"{:(?<Index>\d+):}(?<Lettres>.*)";

        public SmileyListMaker() : base(Config.SmileyFile)  { ; }
        protected override void ParseLine(int numline, string str)
        {

            // A line such as "{:3:} :) :-)" gives index 3 with shortcuts ":)" and ":-)", and runs
            // of spaces are dropped. A line with an index but no shortcut reaches SmileyShorcut
            // with an empty list, and InitStaticList logs the resulting exception.
            Regex reg = new Regex(REGEX_SMILEY);
            Match match = reg.Match(str);
            if (match.Success)
            {
                string index_str = match.Groups["Index"].Value;
                string signes_str = match.Groups["Lettres"].Value;
                string[] signes_array = signes_str.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                List<CharType> list = new List<CharType>();
                foreach (string sh in signes_array)
                    list.Add(new CharType(sh, true));
                Add(new SmileyShorcut(int.Parse(index_str), list));
            }

            else
            {
                if (Logger != null)
                    Logger.LogMessage(string.Format("Parse Error in <{0}>: line {1}", filename, numline));
            }
        }
    }

    public class SmileyList : SmileyListMaker<SmileyList>
    {
        
        Dictionary<String, int> shorcut2index;

        public SmileyList()
            : base() { ; }

        /// <summary>
        /// Tries the position equal to index first, which hits when entries are stored in index
        /// order, then falls back to a scan. Returns null when no entry has that index.
        /// </summary>
        public CharType getDefaultByIndex(int index)
        {
            if (index >= 0 && index < this.Count)
            {
                SmileyShorcut sc = this[index];
                if (sc.Index == index)
                    return sc.Default;
            }

            foreach (SmileyShorcut sc in this)
                if (sc.Index==index)
                    return sc.Default;
            return null;
        }

        public int getIndexByShorcut(string shorcut)
        {
            // Built once, so smileys added after the first call are not found. The same shortcut
            // under two entries makes Dictionary.Add throw. An unknown shortcut gives -1.
            if (shorcut2index == null)
            {
                shorcut2index = new Dictionary<string, int>();
                foreach (SmileyShorcut sc in this)
                    foreach (CharType car in sc.List)
                        shorcut2index.Add(car.Char, sc.Index);
            }
            if (shorcut2index.ContainsKey(shorcut))
            {
                return shorcut2index[shorcut];
            }
            return -1;
        }
    }
}
