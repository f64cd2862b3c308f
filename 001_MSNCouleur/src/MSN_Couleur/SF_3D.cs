/*
 * Builds a "3D" nickname by surrounding each visible character with left and right characters and
 * placing a middle character between neighbouring characters, each with its own style. SF_3D holds
 * the settings, and each of its setters calls Update. UpdateFormatted reads the nickname from
 * Pseudo through Leet.Conv, applies the styles, then applies any Decoration and stores the result
 * in Formatted. Defined3D and Defined3DChar hold named presets of styles and of character sets in
 * static lists built once per type.
 */
using System;
using System.Collections.Generic;
using CommonGraphic;

namespace MSN_Couleur
{
	class SF_3D : AStyleFactory
	{
		private StyledText colortext = new StyledText();

		/// <summary>
		/// Style of the nickname characters themselves; the setter calls Update so the output
		/// follows each change.
		/// </summary>
		public StyledText ColorText
		{
			private get { return colortext; }
			set
			{
				colortext = value;
				Update();
			}
		}

		private StyledText colorleft = new StyledText();

		public StyledText ColorLeft
		{
			private get { return colorleft; }
			set {
				colorleft = value;
				Update();
            }
		}

		private StyledText colorright = new StyledText();

		public StyledText ColorRight
		{
			private get { return colorright; }
			set {
				colorright = value;
				Update();
            }
		}

		private StyledText colormiddle = new StyledText();

		public StyledText ColorMiddle
		{
			private get { return colormiddle; }
			set {
				colormiddle = value;
				Update();
            }
		}

		private StyledText colordeco = new StyledText();

		public StyledText ColorDeco
		{
			private get { return colordeco; }
			set
			{
				colordeco = value;
				Update();
			}
		}

		private bool decodegrade = true;

		private bool unikback = true;

		/// <summary>
		/// When true, the left, middle and right characters take the text's background instead of
		/// their own.
		/// </summary>
		public bool UnikBack
		{
			get { return unikback; }
			set
			{
				unikback = value;
				Update();
			}
		}

		private bool unikstyle = true;

		/// <summary>
		/// When true, the left, middle and right styles receive the text style through
		/// SetTextStyle.
		/// </summary>
		public bool UnikStyle
		{
			get { return unikstyle; }
			set
			{
				unikstyle = value;
				Update();
			}
		}

		/// <summary>
		/// An empty string turns the left character off; the right and middle characters work the
		/// same way.
		/// </summary>
		private string char_left = "";

		public string CharLeft
		{
			get { return char_left; }
			set {
				char_left = value;
				Update();
            }
		}

		private string char_right = "";

		public string CharRight
		{
			get { return char_right; }
			set {
				char_right = value;
				Update();
            }
		}

		private string char_middle = "";

		public string CharMiddle
		{
			get { return char_middle; }
			set {
				char_middle = value;
				Update();
            }
		}


		protected override void UpdateFormatted()
		{
			// Leet.Conv turns Pseudo into a FormattedText, and its characters are restyled and
			// moved into result.
			FormattedText text = Leet.Conv(Pseudo);
			FormattedText result = new FormattedText();
			StyledText style_left = colorleft.CloneMe();
			StyledText style_middle = colormiddle.CloneMe();
			StyledText style_right = colorright.CloneMe();
			// These overrides touch only the left, middle and right styles; the nickname
			// characters always use colortext.
			if (unikback)
			{
				style_left.Back = colortext.Back;
				style_middle.Back = colortext.Back;
				style_right.Back = colortext.Back;
			}
			if (unikstyle)
			{
				style_left.SetTextStyle(colortext);
				style_middle.SetTextStyle(colortext);
				style_right.SetTextStyle(colortext);
			}
			// first is false only before the first character, so the middle character goes between
			// characters and never before the first: "ab" with "(", ")" and "x" gives "(a)x(b)".
			bool first = false;
			foreach (CharType ct in text)
			{
				if (first)
				{
					if (char_middle != "")
						result.Add(new CharType(char_middle, style_middle));
				}
				else
					first = true;
				// Smileys, spaces and empty characters get no left or right character, but the
				// middle character still precedes them, so "a b" gives "(a)x x(b)".
				if (ct.IsSmiley || ct.Char == null || ct.Char == "" || ct.Char == " ")
				{
					// The CharType from text is restyled in place and reused in result.
					ct.Style = colortext;
					result.Add(ct);
				}
				else
				{
					if (char_left != "")
						result.Add(new CharType(char_left, style_left));
					ct.Style = colortext;
					result.Add(ct);
					if (char_right != "")
						result.Add(new CharType(char_right, style_right));
				}
			}
			// With FusionStyle set, the decoration keeps its text but takes ColorText as its
			// style, passed with fusion off; otherwise it is used as stored.
			if (Decoration != null)
			{
				if (Decoration.FusionStyle)
					result = AddStyledDeco(result, new DecorationColor(Decoration.Text, ColorText, false));
				else
					result = AddStyledDeco(result, Decoration);
			}
			Formatted = result;
		}
	}

	/// <summary>
	/// Named preset of the five styles and three flags that SF_3D exposes; lst3D holds the built-in
	/// presets.
	/// </summary>
	public class Defined3D
	{
		public const int DEFAULT_IDX = 4;

		private StyledText colortext = new StyledText();

		public StyledText ColorText
		{
			get { return colortext; }
			set { colortext = value; }
		}

		private StyledText colorleft = new StyledText();

		public StyledText ColorLeft
		{
			get { return colorleft; }
			set { colorleft = value; }
		}

		private StyledText colorright = new StyledText();

		public StyledText ColorRight
		{
			get { return colorright; }
			set { colorright = value; }
		}

		private StyledText colormiddle = new StyledText();

		public StyledText ColorMiddle
		{
			get { return colormiddle; }
			set { colormiddle = value; }
		}

		private StyledText colordeco = new StyledText();

		public StyledText ColorDeco
		{
			get { return colordeco; }
			set { colordeco = value; }
		}

		private bool decodegrade = true;

		public bool DecoDegrade
		{
			get { return decodegrade; }
			set { decodegrade = value; }
		}

		private bool unikback = true;

		public bool UnikBack
		{
			get { return unikback; }
			set { unikback = value; }
		}

		private bool unikstyle = true;

		public bool UnikStyle
		{
			get { return unikstyle; }
			set { unikstyle = value; }
		}

		private string name = "";

		public string Name
		{
			get { return name; }
			private set { name = value; }
		}

		/// <summary>
		/// Arguments come in the order left, right, middle, text, deco, which differs from the
		/// field order; the styles are stored as given.
		/// </summary>
		public Defined3D(string name, bool decodegrade, bool unikback, bool unikstyle, StyledText colorleft, StyledText colorright, StyledText colormiddle, StyledText colortext, StyledText colordeco)
		{
			this.name = name;
			this.decodegrade = decodegrade;
			this.unikback = unikback;
			this.unikstyle = unikstyle;
			this.colorleft = colorleft;
			this.colorright = colorright;
			this.colormiddle = colormiddle;
			this.colortext = colortext;
			this.colordeco = colordeco;
		}

		public static List<Defined3D> lst3D;

		/// <summary>
		/// Runs once before the type is first used. In every preset, each StyledText takes two
		/// ColorIndex values, and COLOR_DEFAULT is a value for which CCG_Balise emits no color tag.
		/// All presets set the three flags to true and leave middle and deco fully default. Every
		/// preset but the first sets index 0 for left and gives the text two explicit colors.
		/// </summary>
		static Defined3D()
		{
			lst3D = new List<Defined3D>();
			#region add def
			lst3D.Add(new Defined3D("D3D_DEFAULT",              true,   true,   true,
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))
						  )
					 );
			lst3D.Add(new Defined3D("D3D_GRAY",                 true,   true,   true,
									new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(14), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(1), new ColorIndex(15)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))
						  )
					 );
			lst3D.Add(new Defined3D("D3D_ORANGE",               true,   true,   true,
									new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(45), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(7), new ColorIndex(18)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))
						  )
					 );
			lst3D.Add(new Defined3D("D3D_RED",                  true,   true,   true,
									new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(55), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(4), new ColorIndex(19)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))
						  )
					 );
			lst3D.Add(new Defined3D("D3D_PINK",                 true,   true,   true,
									new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(47), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(13), new ColorIndex(20)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))
						  )
					 );
			lst3D.Add(new Defined3D("D3D_BLUE",                 true,   true,   true,
									new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(57), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(12), new ColorIndex(21)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))
						  )
					 );
			lst3D.Add(new Defined3D("D3D_GREEN",                true,   true,   true,
									new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(59), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(50), new ColorIndex(23)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))
						  )
					 );
			lst3D.Add(new Defined3D("D3D_YELLOW",               true,   true,   true,
									new StyledText(new ColorIndex(0), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(60), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT)),
									new StyledText(new ColorIndex(51), new ColorIndex(24)),
									new StyledText(new ColorIndex(ColorIndex.COLOR_DEFAULT), new ColorIndex(ColorIndex.COLOR_DEFAULT))
						  )
					 );
			#endregion
		}
	}

	/// <summary>
	/// Named preset of left, right and middle characters for SF_3D, with the built-in presets in
	/// lst3D.
	/// </summary>
	public class Defined3DChar
	{
		public const int DEFAULT_IDX = 8 ;

		private string char_left = "";

		public string CharLeft
		{
			get { return char_left; }
			set { char_left = value; }
		}

		private string char_right = "";

		public string CharRight
		{
			get { return char_right; }
			set { char_right = value; }
		}

		private string char_middle = "";

		public string CharMiddle
		{
			get { return char_middle; }
			set { char_middle = value; }
		}

		private string name = "";

		/// <summary>
		/// Ignores the stored name and builds a preview: "(" and ")" give "(x)", and "╱", "╲", "╳"
		/// give "╱x╲╳╱x╲".
		/// </summary>
		public string Name
		{
			get
			{
				string result = char_left + 'x' + char_right;
				if (String.IsNullOrEmpty(char_middle))
					return result;
				return result + char_middle + result;
			}
			private set { name = value; }
		}

		public Defined3DChar(string name, string char_left, string char_right, string char_middle)
		{
			this.name = name;
			this.char_left = char_left;
			this.char_right = char_right;
			this.char_middle = char_middle;
		}

		public static List<Defined3DChar> lst3D;

		/// <summary>
		/// Only D3D_CH_SLASH2 sets a middle character, and the first preset sets none of the three,
		/// so its Name is just "x".
		/// </summary>
		static Defined3DChar()
		{
			lst3D = new List<Defined3DChar>();
			#region add def
			lst3D.Add(new Defined3DChar("D3D_CH_EMPTY",        		"",		"",		""));
			lst3D.Add(new Defined3DChar("D3D_CH_PARENTHESE",        "(",	")",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_CROCHET",        	"[",	"]",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_ACCOLADE",        	"{",	"}",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_CHEVRON",        	"<",	">",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_SLASH",        		"/",	"\\",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_CROCHET2",        	"〔",	"〕",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_CHEVRON2",        	"〈",	"〉",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_DEMICROCHET",       "「",	"」",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_DBLCHEVRON",        "《",	"》",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_PARENTHESE2",       "（",	"）",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_SLASH2",       		"╱",	"╲",	"╳"));
			lst3D.Add(new Defined3DChar("D3D_CH_SLASH3",       		"／",	"＼",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_ACCOLADE2",  		"｛",	"｝",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_INTEGRAL",       	"⌠",	"⌡",	""));
			lst3D.Add(new Defined3DChar("D3D_CH_R",       			"⺁",	"⺄",	""));
			#endregion
		}
	}



}
