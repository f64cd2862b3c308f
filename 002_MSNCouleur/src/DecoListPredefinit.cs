/*
 * Loads decorations from a file, one AutoText per line, and filters them by theme.
 */
using System;
using System.Collections.Generic;
using Lantelix.NetWorkServices;

namespace MSN_Couleur
{
    public class DecoListPredefinit<T> : AItemListLoader<T, AutoText> where T:DecoListPredefinit<T>,new()
    {
       
        public DecoListPredefinit(string filename) : base(filename) { ; }

        protected override void ParseLine(int numline, string str)
        {
         
            // A null result counts as a parse failure and is logged.
            AutoText text = AutoText.Parse(str, Logger);
            if (text != null)
                Add(text);
            else
            {
                if (Logger != null)
                    Logger.LogMessage(string.Format("Parse Error in <{0}>: line {1}", filename, numline));
            }
        }

        public List<AutoText> getByTheme(string theme)
        {
            // Looking up a missing name adds a new theme with that name to ThemeList.GlobalList.
            return getByTheme(ThemeList.GlobalList[theme]);
        }

        /// <summary>
        /// A null theme returns this list itself, not a copy, so changes to the result change the
        /// loaded list.
        /// </summary>
        public List<AutoText> getByTheme(Theme theme)
        {
            List<AutoText> list = new List<AutoText>();
            if (theme != null)
            {
                foreach (AutoText at in this)
                {
                    if (at.Themes.Contains(theme))
                        list.Add(at);
                }
            }
            else
                return this;
            return list;
        }
    }

   
    
}
