/*
 * Stores a theme's backslash-separated path and displays only its final segment.
 */
using System;

namespace MSN_Couleur
{
	public class Theme
	{
		public const char TREE_SEPARATOR = '\\';
		
		string name;
		public string Name {
			get { return name; }
			set { name = value; }
		}
		public string TranslatedName {
			get {
				string[] folders = name.Split(new char[] {TREE_SEPARATOR});
				// "Dark\Blue" splits into two parts, so "Blue" is returned, while a name without
				// separators comes back whole.
				return folders[folders.Length - 1  ];
			}
		}
		
		public Theme(string name)
		{
			this.name = name;
		}
		
		public override string ToString()
		{
			return TranslatedName;
		}
	}
}
