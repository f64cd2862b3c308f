/*
 * Renders formatted text as HTML using the CCG_Balise tag engine with HTML tags and hex RGB
 * colors, wrapped in an Arial span. Characters above 255 and < > & " become &#N; entities, and
 * every line break gets a <BR/> before it.
 */
using System;

namespace MSN_Couleur
{
	public class CCG_HTML : CCG_Balise
	{
		private static IColorCodeGen inst = new CCG_HTML();

		public static IColorCodeGen Inst
		{
			get { return inst ; }
		}

		public override string Name
		{
			get { return "HTML/Web" ; }
		}

		public override bool AllowMultiLine
		{
			get { return true ; }
		}

		public override bool AllowSmiley
		{
			get { return false ; }
		}

		public override string Convert(FormattedText text)
		{
			string result = "<span style='font-family: Arial, Helvetica, sans-serif ;'>" +
				Convert(text, "<B>", "</B>", "<I>", "</I>", "<U>", "</U>", "<STRIKE>", "</STRIKE>",
					"<font color=\"{0}\">", "</font>", "<span style=\"background-color: {0}\">", "</span>", CCG_Balise.COLOR_RGB, "&#{0};")
				+ "</span>";
			result = result.Replace(Environment.NewLine, "<BR/>" + Environment.NewLine);
			LastErrors = getLastErrors(result, text, true, true, true, true, true, true, false, true, true, -1, -1);
			return result;

		}
	}
}
