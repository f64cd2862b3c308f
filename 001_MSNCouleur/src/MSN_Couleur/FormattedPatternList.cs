/*
 * Wraps text in patterns that a marker splits into fixed pieces. A FormattedPattern fills every
 * marker with the same string, and FormattedPatternList cycles its patterns over an array of
 * strings.
 */
using System;
using System.Collections.Generic;

namespace MSN_Couleur
{
	public class FormattedPatternList : List<FormattedPattern>
	{
		/// <summary>
		/// Piece i uses pattern i modulo Count, so patterns A and B over x, y, z give A(x) B(y)
		/// A(z); with no patterns the pieces are joined unchanged.
		/// </summary>
		public string GetText(string[] str)
		{
			if (Count == 0)
				return String.Concat(str);
			string result = this[0].GetText(str[0]);
			for (int i = 1; i < str.Length; ++i)
				result += this[i % Count].GetText(str[i]);
			return result;
		}

		public FormattedText GetFormattedText(string[] str)
		{
			return new FormattedText(GetText(str));
		}
	}

	public class FormattedPattern
	{
		private List<string> pattern;

		public FormattedPattern(string text, string splitter)
		{
			SplitPattern(text, splitter);
		}

		private void SplitPattern(string text, string splitter)
		{
			string[] splitted = text.Split(new string[] { splitter }, StringSplitOptions.None);
			pattern = new List<string>();
			foreach (string str in splitted)
			{
				// Empty pieces are stored as null, which string concatenation treats as empty.
				if (String.IsNullOrEmpty(str))
					pattern.Add(null);
				else
					pattern.Add(str);
			}
		}

		/// <summary>
		/// "&lt;b&gt;{:LETTRE:}&lt;/b&gt;" splits into "&lt;b&gt;" and "&lt;/b&gt;", so "a" gives
		/// "&lt;b&gt;a&lt;/b&gt;". A pattern without the marker drops the input and returns only
		/// its own text.
		/// </summary>
		public string GetText(string str)
		{
			string result ;
			if (pattern == null || pattern.Count == 0 || pattern[0] == null)
				result = "";
			else
				result = pattern[0];
			for (int i = 1; i < pattern.Count; ++i)
				result += str + pattern[i];
			return result;
		}

		public FormattedText GetFormattedText(string str)
		{
			return new FormattedText(GetText(str));
		}
	}
}
