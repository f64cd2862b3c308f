using System;
using System.Collections.Generic;
using Lantelix.Translation;

namespace MSN_Couleur
{
    /// <summary>
    /// Permet de definir un theme pour mieux organiser ses decorationCouleur 
    /// </summary>
    public class ThemeList : List<Theme>
    {
        
        public ThemeList() : base() { ; }
        /// <summary>
        /// Never null: an unknown name is created and added.
        /// </summary>
        public Theme this[string name]
        {
            get { return getTheme(name); }
        }

        private Theme getTheme(string name)
        {
            foreach (Theme t in this)
                if (t.Name == name) return t;
            Theme tt = new Theme(name);
            Add(tt);
            return tt;

        }

        /// <summary>
        /// Hides List&lt;Theme&gt;.Contains, comparing by name instead of by reference.
        /// </summary>
        public bool Contains(Theme theme)
        {
            return Contains(theme.Name);
        }

        public bool Contains(string theme)
        {
            // The theme itself or one of its sub-themes: a list holding "Animals\Cats" reports
            // true for "Animals", not for "Ani".
            foreach (Theme t in this)
                if (t.Name == theme || t.Name.StartsWith(theme + Theme.TREE_SEPARATOR)) return true;
            return false;
        }

        static private ThemeList instance = new ThemeList();

        public static ThemeList GlobalList { get { return ThemeList.instance; } }
      
    }
}
