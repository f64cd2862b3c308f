/*
 * Turns one definition line into a nickname-formatting rule and applies it to text. Parse cuts the
 * line at markers {:X:}, with X one of P, I, D, L, T, and stores the text after each marker as the
 * pseudo pattern, a separator, a gradient pattern, a per-letter pattern or a theme. Text places
 * separators between characters and wraps each letter in a letter pattern. It then wraps runs of
 * characters in gradient patterns and substitutes the whole result into the pseudo pattern.
 */
using System;
using System.Text.RegularExpressions;
using Lantelix.NetWorkServices;

namespace MSN_Couleur
{
	public class AutoText : IFormaterText
	{
		#region Privates

		private static readonly Regex rgx_line = new Regex("{:(?<cat>[PIDLT]):}");

		private const string MSG_ERROR = "Parse Error (defined nickname): ";

		private const string RGX1 = "{:";
		private const string RGX2 = ":}";

		private const string RGX_CAT = RGX1 + "(?<cat>[PIDLT])" + RGX2;

		private const string RGX_PSEUDO = RGX1 + "PSEUDO" + RGX2;
		private const string RGX_TEXT = RGX1 + "TEXT" + RGX2;
		private const string RGX_LETTRE = RGX1 + "LETTRE" + RGX2;

		private TextList interlettre = new TextList();
		private FormattedPatternList degrad = new FormattedPatternList();
		private FormattedPatternList lettre = new FormattedPatternList();
		private ThemeList themes = new ThemeList();
		private FormattedPattern pseudo;

		#endregion
		#region Publics

		public ThemeList Themes { get { return themes; } }

		public FormattedText Text(string text)
		{
			return Text(new FormattedText(text));
		}

		public FormattedText Text(FormattedText text)
		{
			int len = text.Count;
			string ret = "";
			if (len > 0)
			{
				int nblettre = lettre.Count;
				int nbinterlettre = interlettre.Count;
				int nbdegrad = degrad.Count;

				if (nblettre > 0 || nbinterlettre > 0 || nbdegrad > 0)
				{
					// This is the number of gradient patterns per character. With 3 patterns and 6
					// characters step is 0.5, so newlimit for n=0..6 is 0,0,1,1,2,2,3 and each
					// pattern wraps two characters.
					float step = (float)nbdegrad / text.Count;

					int nextlimitdg = 0;
					string dgcumulator = "";
					// The loop runs up to n == len so the last accumulated run is flushed into ret
					// before the break.
					for (int n = 0; n <= len; n++)
					{
						int newlimit = (int)((n + 0.5) * step);
						if (newlimit > nextlimitdg)
						{
							ret += degrad[nextlimitdg].GetText(dgcumulator);
							nextlimitdg = newlimit;
							dgcumulator = "";
						}

						if (n == len) break;

						if (n > 0 && nbinterlettre > 0)
							dgcumulator += interlettre[(n - 1) % nbinterlettre];

						string lett = text[n].Char;

						// Null, empty and space characters skip the letter pattern but still
						// advance n, so later letters keep their pattern index.
						if (nblettre > 0 && lett != null && lett != "" && lett != " ")
							dgcumulator += lettre[n % nblettre].GetText(lett);
						else
							dgcumulator += lett;
					}

					// With no gradient patterns nothing was ever flushed into ret, so the
					// accumulated text is used directly.
					if (nbdegrad == 0)
						ret = dgcumulator;
				}
				else
					ret = CCG_MSN.Inst.Convert(text);
			}
			else
				ret = CCG_MSN.Inst.Convert(text);

			// Instances returned by Parse always have pseudo set.
			return pseudo.GetFormattedText(ret);
		}

		public static AutoText Parse(string line, CrashLogger logger)
		{
			AutoText nw = new AutoText();
			MatchCollection rgx_line_matches = rgx_line.Matches(line);
			if (rgx_line_matches.Count == 0) return null; //ce n'est pas une ligne valides.
			for (int i = 0; i < rgx_line_matches.Count; i++)
			{
				Match m = rgx_line_matches[i];
				// A category's content runs from the end of its marker to the start of the next
				// marker, or to the end of the line for the last one.
				int startindex = m.Index + m.Length;
				int endindex;
				//le contenu s'arrete à la fin de ligne si i est le dernier elem
				if (i == rgx_line_matches.Count - 1)
					endindex = line.Length;
				else
					endindex = rgx_line_matches[i + 1].Index;
				string text = line.Substring(startindex, endindex - startindex);
				char cat = m.Groups["cat"].Value[0];
				switch (cat)
				{
					case 'P':
						// Only one P marker is allowed. A second one is logged when a logger is
						// given, and the whole line is rejected.
						if (nw.pseudo == null)
							nw.pseudo = new FormattedPattern(text, RGX_PSEUDO);
						else
						{
							if (logger != null) logger.LogMessage(String.Format(MSG_ERROR + "col {0}: only 1 category '{1}' can be set !", startindex, cat));
							return null;
						}
						break;

					case 'I':
						nw.interlettre.Add(text);
						break;

					case 'D':
						nw.degrad.Add(new FormattedPattern(text, RGX_TEXT));
						break;

					case 'L':
						nw.lettre.Add(new FormattedPattern(text, RGX_LETTRE));
						break;

					case 'T':
						nw.themes.Add(ThemeList.GlobalList[text]);
						break;

					default:
						if (logger != null) logger.LogMessage(String.Format(MSG_ERROR + "col {0}: Unknow category '{1}'", startindex, cat));
						//erreur: pas défni
						return null;
				}
			}
			// A line with no P marker is rejected even if its other categories parsed.
			if (nw.pseudo == null)
				return null;

			return nw;
		}

		#endregion
	}
}
