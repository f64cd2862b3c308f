/*
 * Loads predefined nickname decorations from a text file, one per line, and filters them by theme.
 * AutoText.Parse turns each line into a pattern for the whole nickname, per-letter wrappers,
 * separators between letters and gradient segments. AutoText.Text later applies these to a
 * FormattedText. DecoListPredefinit<T> is a list with one static instance per subclass and a
 * selected index that raises an event on change. Its theme filtering goes through ThemeList, whose
 * global list creates a Theme the first time a name is asked for.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CommonGraphic;
using System.IO;
using System.Text.RegularExpressions;

namespace MSN_Couleur
{
	public class DecoListPredefinit<T> : List<AutoText> where T : DecoListPredefinit<T>, new()
	{
		/// <summary>
		/// Every construction replaces the static instance, so Instance returns the most recently
		/// built list.
		/// </summary>
		public DecoListPredefinit(string filename)
		{
			InitStaticList(filename);
			instance = this as T;
		}

		private void InitStaticList(string filename)
		{
			// Line numbers in log messages start at 1 and count blank and '#' comment lines too.
			StreamReader sr = new StreamReader(filename);
			int i = 1;
			while (!sr.EndOfStream)
			{
				string line = sr.ReadLine();
				if (!String.IsNullOrEmpty(line) && line[0] != '#')
				{
					AutoText at = AutoText.Parse(line);
					if (at != null)
						Add(at);
					else
						Program.logger.LogMessage("Parse Error in <" + filename + ">: line " + i);
				}
				++i;
			}
			sr.Close();
		}

		public delegate void SelectIndexDelegate(object sender, int Index);

		public event SelectIndexDelegate OnSelectIndex;

		int selectedindex = 0;

		/// <summary>
		/// OnSelectIndex fires only when the value actually changes; setting the same index again
		/// is silent.
		/// </summary>
		public int SelectedIndex
		{
			get { return selectedindex; }
			set 
			{
				if (selectedindex != value)
				{
					selectedindex = value;
					if (OnSelectIndex != null)
						OnSelectIndex(this, value);
				}
			}
		}

		protected static T instance = default(T);

		/// <summary>
		/// Creates T through its parameterless constructor on first access when no list has been
		/// built yet.
		/// </summary>
		public static T Instance
		{
			get 
			{
				if (instance == null)
					instance = new T();
				return instance; 
			}
		}

		/// <summary>
		/// Reads from the static instance rather than this list, and returns null when the index is
		/// past its end.
		/// </summary>
		public IFormaterText SelectedItem
		{
			get 
			{
				if (instance != null && instance.Count > selectedindex)
					return instance[selectedindex]; 
				return null;
			}
		}

		/// <summary>
		/// The name lookup creates and registers an unknown theme, so an unknown name yields an
		/// empty list rather than every entry.
		/// </summary>
		public List<AutoText> getByTheme(string theme)
		{
			return getByTheme(ThemeList.GlobalList[theme]);
		}
		/// <summary>
		/// A null theme returns a new list holding every entry.
		/// </summary>
		public List<AutoText> getByTheme(Theme theme)
		{
			List<AutoText> result = new List<AutoText>();
			if (theme != null)
			{
				foreach (AutoText AT in this)
					if (AT.Themes.Contains(theme))
						result.Add(AT);
			}
			else
				foreach (AutoText AT in this)
					result.Add(AT);
			return result;
		}
	}

	public class AutoText : IFormaterText
	{
		/// <summary>
		/// Matches markers such as {:P:} and captures the single letter as cat; only P, I, D, L and
		/// T match.
		/// </summary>
		private static readonly Regex rgx_line = new Regex("{:(?<cat>[PIDLT]):}");

		private const string MSG_ERROR = "Parse Error (defined nickname): ";
		private const string RGX1 = "{:";
		private const string RGX2 = ":}";
		private const string RGX_CAT = "{:(?<cat>[PIDLT]):}";
		private const string RGX_PSEUDO = "{:PSEUDO:}";
		private const string RGX_TEXT = "{:TEXT:}";
		private const string RGX_LETTRE = "{:LETTRE:}";

		TextList interlettre = new TextList();
		FormattedPatternList degrad = new FormattedPatternList();
		FormattedPatternList lettre = new FormattedPatternList();
		FormattedPattern pseudo;
		ThemeList themes = new ThemeList();
		public ThemeList Themes { get {return themes;} }

		public FormattedText Text(string text)
		{
			return Text(new FormattedText(text));
		}

		/// <summary>
		/// Each letter is wrapped by a per-letter pattern chosen cyclically by position, while
		/// spaces and empty characters stay bare. Separator (i-1) mod count goes before letter i.
		/// Runs of letters are grouped into gradient segments, each wrapped by its own pattern, and
		/// the finished string fills the {:PSEUDO:} slot of the nickname pattern.
		/// </summary>
		public FormattedText Text(FormattedText text)
		{
			int nbchar = text.Count;
			string str = "";
			if (nbchar > 0)
			{
				int nblettre = lettre.Count;
				int nbinterlettre = interlettre.Count;
				int nbdegrad = degrad.Count;
				if (nblettre > 0 || nbinterlettre > 0 || nbdegrad > 0)
				{
					float interdegrad =
						text.Count == 0 ? 0 : (float)nbdegrad / text.Count;
					int idegrad = 0;
					string dgcumulator = "";
					// The loop runs to nbchar inclusive so the last segment is flushed. Example: 4
					// letters and 2 gradient patterns give a step of 0.5. At i=2, (2.5*0.5)
					// truncates to 1, so degrad[0] wraps letters 0 and 1. At i=4 it is 2, so
					// degrad[1] wraps letters 2 and 3.
					for (int i = 0; i <= nbchar; ++i)
					{
						int ideg = (int)((i + 0.5) * interdegrad);
						if (ideg > idegrad)
						{
							str += degrad[idegrad].GetText(dgcumulator);
							idegrad = ideg;
							dgcumulator = "";
						}
						if (i == nbchar)
							break;
						if (i > 0 && nbinterlettre > 0)
							dgcumulator += interlettre[(i - 1) % nbinterlettre];
						string letter = text[i].Char;
						if (nblettre > 0 && letter != null && letter != "" && letter != " ")
							dgcumulator += lettre[i % nblettre].GetText(letter);
						else
							dgcumulator += letter;
					}
					// Without gradient patterns nothing was flushed, so the accumulated letters
					// are the whole result.
					if (nbdegrad == 0)
						str = dgcumulator;
				}
				else
					str = CCG_MSN.Inst.Convert(text);
			}
			else
				str = CCG_MSN.Inst.Convert(text);
			return pseudo.GetFormattedText(str);
		}

		/// <summary>
		/// Each marker's content runs up to the next marker or the end of the line, and text before
		/// the first marker is ignored. Example: "{:P:}*{:PSEUDO:}*{:T:}Fun" gives nickname pattern
		/// "*{:PSEUDO:}*" and theme "Fun". Returns null when there is no marker, a second P, or no
		/// P at all.
		/// </summary>
		public static AutoText Parse(string line)
		{
			AutoText result = new AutoText();
			MatchCollection mc = rgx_line.Matches(line);
			if (mc.Count == 0)
				return null;
			for (int i = 0; i < mc.Count; ++i)
			{
				Match mt = mc[i];
				int beg = mt.Index + mt.Length;
				int end;
				if (i == (mc.Count - 1))
					end = line.Length;
				else
					end = mc[i + 1].Index;
				string str = line.Substring(beg, end - beg);
				char cat = mt.Groups["cat"].Value[0];
				switch (cat)
				{
					case 'P':
						if (result.pseudo == null)
							result.pseudo = new FormattedPattern(str,RGX_PSEUDO);
						else
						{
							Program.logger.LogMessage(MSG_ERROR + "col " + beg + ": only 1 category '" + cat + "' can be set !");
							return null;
						}
						break;
					case 'I':
						result.interlettre.Add(str);
						break;
					case 'D':
						result.degrad.Add(new FormattedPattern(str, RGX_TEXT));
						break;
					case 'L':
						result.lettre.Add(new FormattedPattern(str, RGX_LETTRE));
						break;
					case 'T':
						// Goes through the global list, so every theme named in a file is
						// registered there.
						result.themes.Add(ThemeList.GlobalList[str]);
						break;
					default:
						Program.logger.LogMessage(MSG_ERROR + "col " + beg + ": Unknow category '" + cat + "'");
						return null;
				}
			}
			if (result.pseudo == null)
				return null;
			return result;
		}

	}

	public class ThemeList : List<Theme>
	{
		private static ThemeList instance = new ThemeList();

		public static ThemeList GlobalList
		{
			get { return instance; }
		}

		public ThemeList()
		{
		}

		public Theme this[string name]
		{
			get
			{
				return getTheme(name);
			}
		}

		/// <summary>
		/// Get-or-create: an unknown name is appended as a new Theme, so reading the indexer can
		/// grow the list.
		/// </summary>
		private Theme getTheme(string name)
		{
			foreach (Theme theme in this)
				if (theme.Name == name)
					return theme;
			Theme result = new Theme(name);
			Add(result);
			return result;
		}

		/// <summary>
		/// Matching is by name or path prefix. A theme "A" matches a stored "A\B", so parent themes
		/// include their sub-themes, but not a stored "AB".
		/// </summary>
		public bool Contains(Theme theme)
		{
			return this.Contains(theme.Name);
		}

		public bool Contains(string theme)
		{
			foreach (Theme th in this)
				if (th.Name == theme || th.Name.StartsWith(theme + Theme.TREE_SEPARATOR))
					return true;
			return false;
		}
	}

	public class Theme
	{
		public const char TREE_SEPARATOR = '\\';

		private string name;

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Returns the last segment of the path, so "Fun\Animals" gives "Animals"; a name without a
		/// separator is returned whole.
		/// </summary>
		public string TranslatedName
		{
			get 
			{
				string[] sstr = name.Split(TREE_SEPARATOR);
				return sstr[sstr.Length - 1];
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
