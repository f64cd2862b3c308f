/*
 * Holds a template split at a placeholder and fills it in. The constructor splits the text on the
 * splitter, and GetText joins the pieces back with the given string in every placeholder slot.
 */
using System;
using System.Collections.Generic;

namespace MSN_Couleur
{
	public class FormattedPattern
	{
		#region Privates

		private List<string> pattern;

		#endregion
		#region Publics

		public FormattedPattern(string text, string splitter)
		{
			SplitPattern(text, splitter);
		}

		#endregion
		#region Privates

		private void SplitPattern(string text, string splitter)
		{
			string[] splitted = text.Split(new string[] { splitter }, StringSplitOptions.None);
			pattern = new List<string>();
			foreach (string c in splitted)
				if (string.IsNullOrEmpty(c))
					pattern.Add(null);
				else
					pattern.Add(c);
		}

		#endregion
		#region Publics

		public string GetText(string str)
		{
			string ret;
			if (pattern == null || pattern.Count == 0 || pattern[0] == null)
				ret = "";
			else
				ret = pattern[0];

			// The template "<A>{:TEXT:}<B>" gives the pieces "<A>" and "<B>", so GetText("x")
			// returns "<A>x<B>". Empty pieces are stored as null and add nothing when joined.
			for (int i = 1; i < pattern.Count; i++)
				ret += str + pattern[i];

			return ret;
		}

		public FormattedText GetFormattedText(string str)
		{
			return new FormattedText(GetText(str));
		}

		#endregion
	}
}
