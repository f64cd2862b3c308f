/*
 * Converts a FormattedText into tagged markup, with each subclass supplying the tag strings for
 * its target syntax. Convert stores the tags in fields and then walks the characters. Before each
 * non-smiley character it asks ApplyStyle for the closing and opening tags it needs, then appends
 * the character, escaped when a numeric format is given. ApplyStyle tracks the style of the last
 * styled character in a ref variable owned by Convert, and a final call with no character closes
 * whatever is still open. CCG_Forum uses this with bracket tags and no escaping.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MSN_Couleur
{
	public abstract class CCG_Balise : AColorCodeGen
	{
		public const string COLOR_MARKER = "{0}";

		/// <summary>
		/// Writes red, green and blue as two uppercase hex digits each, so (255, 128, 0) gives
		/// "#FF8000".
		/// </summary>
		public const string COLOR_RGB = "#{0:X2}{1:X2}{2:X2}";

		/// <summary>
		/// Same components in reverse order, so (255, 128, 0) gives "#0080FF".
		/// </summary>
		public const string COLOR_BGR = "#{2:X2}{1:X2}{0:X2}";

		private string bold_on;

		private string bold_off;

		private string italic_on;

		private string italic_off;

		private string underline_on;

		private string underline_off;

		private string strike_on;

		private string strike_off;

		private string color_on;

		private string color_off;

		private string bgcolor_on;

		private string bgcolor_off;

		private string color_code;

		/// <summary>
		/// The tag fields are overwritten on every call and ApplyStyle reads them, so they are set
		/// before the loop. The color on-tags receive in {0} the text built by formatting
		/// color_code with the color's R, G and B.
		/// </summary>
		public virtual string Convert(FormattedText text, string bold_on, string bold_off, string italic_on, string italic_off, string underline_on, string underline_off, string strike_on, string strike_off, string color_on, string color_off, string bgcolor_on, string bgcolor_off, string color_code, string unicode_format)
		{
			this.bold_on = bold_on;
			this.bold_off = bold_off;
			this.italic_on = italic_on;
			this.italic_off = italic_off;
			this.underline_on = underline_on;
			this.underline_off = underline_off;
			this.strike_on = strike_on;
			this.strike_off = strike_off;
			this.color_on = color_on;
			this.color_off = color_off;
			this.bgcolor_on = bgcolor_on;
			this.bgcolor_off = bgcolor_off;
			this.color_code = color_code;
			// Null means no style is open yet, so ApplyStyle emits only opening tags for the first
			// styled character.
			StyledText current = null;
			StringBuilder sb = new StringBuilder();
			if (text.Count > 0)
				foreach (CharType ct in text)
				{
					// Smiley characters neither open nor close tags, so they sit inside whatever
					// style the previous character left open.
					if (!ct.IsSmiley)
					{
						string token = ApplyStyle(ref current, ct);
						sb.Append(token);
					}
					// With no numeric format the character is copied as is; otherwise each UTF-16
					// unit is checked below.
					if (unicode_format == null)
						sb.Append(ct.Char);
					else
					{
						string str = ct.Char;
						for (int x = 0; x < str.Length; ++x)
						{
							char c = str[x];
							// A valid surrogate pair is written as one code point and x skips its
							// low half. Any other character above 255, or any of < > & ", goes
							// through unicode_format, so with "&#{0};" the character '<' becomes
							// "&#60;".
							if (char.IsHighSurrogate(c) && x + 1 < str.Length && char.IsLowSurrogate(str[x + 1]))
								sb.Append(string.Format(unicode_format, char.ConvertToUtf32(c, str[++x])));
							else if (c > 255 || "<>&\"".IndexOf(c) >= 0)
								sb.Append(string.Format(unicode_format, (int)c));
							else
								sb.Append(c);
						}
					}
				}

			// A null character closes every open tag. On empty text current is still null, so this
			// adds nothing and the result is empty.
			sb.Append(ApplyStyle(ref current, null));
			return sb.ToString();
		}

		/// <summary>
		/// Builds the tags that move from the style in current to the style of c, then makes c's
		/// style current. Tags nest in a fixed order, bold outermost and text color innermost.
		/// Example: with bold and italic open and an italic-only next character, bold differs, so
		/// [/i] and [/b] close and [i] reopens, giving "[/i][/b][i]".
		/// </summary>
		private string ApplyStyle(ref StyledText current, CharType c)
		{
			StringBuilder sb = new StringBuilder();
			if (current != null)
			{
				// A stack makes the off tags come out in reverse of push order, innermost first.
				Stack<string> stack_tokens = new Stack<string>();
				bool modified = false;
				// From the first tag that changes, on or off, every inner tag must close too, even
				// if its style is unchanged, so that tags never cross; the opening pass below
				// starts from the same tag.
				if (modified || c == null || c.Style.Gras != current.Gras)
				{
					if (current.Gras)
						stack_tokens.Push(bold_off);
					modified = true;
				}
				if (modified || c == null || c.Style.Italic != current.Italic)
				{
					if (current.Italic)
						stack_tokens.Push(italic_off);
					modified = true;
				}
				if (modified || c == null || c.Style.Souligné != current.Souligné)
				{
					if (current.Souligné)
						stack_tokens.Push(underline_off);
					modified = true;
				}
				if (modified || c == null || c.Style.Barré != current.Barré)
				{
					if (current.Barré)
						stack_tokens.Push(strike_off);
					modified = true;
				}
				if (modified || c == null || c.Style.Back != current.Back)
				{
					if (current.Back.Index != ColorIndex.COLOR_DEFAULT)
						stack_tokens.Push(bgcolor_off);
					modified = true;
				}
				if (modified || c == null || c.Style.Front != current.Front)
					if (current.Front.Index != ColorIndex.COLOR_DEFAULT)
					{
						stack_tokens.Push(color_off);
						modified = true;
					}
				while (stack_tokens.Count > 0)
					sb.Append(stack_tokens.Pop());
			}
			// From the first attribute that differs, or from the start when nothing was open, each
			// attribute that c has set is opened in nesting order.
			if (c != null)
			{
				Queue<string> queue_tokens = new Queue<string>();
				bool modified = false;
				if (modified || current == null || c.Style.Gras != current.Gras)
				{
					if (c.Style.Gras)
						queue_tokens.Enqueue(bold_on);
					modified = true;
				}
				if (modified || current == null || c.Style.Italic != current.Italic)
				{
					if (c.Style.Italic)
						queue_tokens.Enqueue(italic_on);
					modified = true;
				}
				if (modified || current == null || c.Style.Souligné != current.Souligné)
				{
					if (c.Style.Souligné)
						queue_tokens.Enqueue(underline_on);
					modified = true;
				}
				if (modified || current == null || c.Style.Barré != current.Barré)
				{
					if (c.Style.Barré)
						queue_tokens.Enqueue(strike_on);
					modified = true;
				}
				if (modified || current == null || c.Style.Back != current.Back)
				{
					// The color code is formatted first and then placed into the tag, so
					// "[color={0}]" with pure red gives "[color=#FF0000]".
					if (c.Style.Back.Index != ColorIndex.COLOR_DEFAULT)
						queue_tokens.Enqueue(string.Format(bgcolor_on, string.Format(color_code, c.Style.Back.Color.R, c.Style.Back.Color.G, c.Style.Back.Color.B)));
					modified = true;
				}
				if (modified || current == null || c.Style.Front != current.Front)
					if (c.Style.Front.Index != ColorIndex.COLOR_DEFAULT)
					{
						queue_tokens.Enqueue(string.Format(color_on, string.Format(color_code, c.Style.Front.Color.R, c.Style.Front.Color.G, c.Style.Front.Color.B)));
						modified = true;
					}
				while (queue_tokens.Count > 0)
					sb.Append(queue_tokens.Dequeue());
				// Keeps c's style for the next comparison; a null c leaves current as it was.
				current = c.Style;
			}
			return sb.ToString();
		}
	}

	public class CCG_Forum : CCG_Balise
	{
		/// <summary>
		/// One instance is created when the type loads and is returned by Inst.
		/// </summary>
		private static IColorCodeGen inst = new CCG_Forum();

		public static IColorCodeGen Inst
		{
			get { return inst ; }
		}

		public override string Name
		{
			get { return "Forum" ; }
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
			// The strike-through and background tags are empty, so those styles produce no output,
			// and a null unicode format copies characters unescaped.
			string result = Convert(text, "[b]", "[/b]", "[i]", "[/i]", "[u]", "[/u]", "", "", "[color={0}]", "[/color]", "", "", CCG_Balise.COLOR_RGB, null);
			LastErrors = getLastErrors(result, text, true, true, true, false, true, false, false, true, false, -1, -1);
			return result;
		}
	}
}
