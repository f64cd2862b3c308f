using System;
using System.Text;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Globalization;
using MSN_Couleur.Motif;

namespace MSN_Couleur
{
	/// <summary>
	/// Text Formaté. Clonable.   
	/// </summary>
	public class FormattedText : List<CharType>
	{
		#region Privates

		/// <summary>
		/// Style that applies after the last character, so text appended later follows on.
		/// </summary>
		private StyledText laststyle = new StyledText();

		#endregion
		#region Publics

		#region Constructeur
		public FormattedText(FormattedText ft)
		{
			LastStyle = ft.LastStyle;
			foreach (CharType chartype in ft)
				this.Add(chartype.CloneMe());
		}

		public FormattedText(string str)
		{
			Parse(str,null);
		}

		public FormattedText(string str, StyledText style)
		{
			Parse(str, style);
		}

		public FormattedText()
			: base()
		{}

		#endregion
		#region Parse

		/// <summary>
		/// Réalise le parssing du texte depuis la chaine brute
		/// </summary>
		private void Parse(string str, StyledText style)
		{

			if (style == null) style = new StyledText();

			if (str == null)
				str = "";

			int pseudolen = str.Length;

			Clear();

			for (int i = 0; i < pseudolen; i++)
			{
				CharType currentChar = null;
				// Each character gets its own copy, so changing the style later does not affect
				// characters already added.
				style = style.CloneMe();
				//Recherrche des caractère codé
				if (str[i] == 15) //reset tout
				{
					style = new StyledText();
				}
				else if (str[i] == 2) //switch gras
				{
					style.Gras = !style.Gras;
				}
				else if (str[i] == 31) //switch souligné
				{
					style.Souligné = !style.Souligné;
				}
				else if (str[i] == 3) //parssage de la couleur
				{
					i = ParseColor(str, style, pseudolen, i);
				}
				else if (str[i] == 183 && i + 1 < pseudolen
					&& (str[i + 1] == '#' || str[i + 1] == '&' || str[i + 1] == '@' || str[i + 1] == '\''))//code IRC standart
				{
					i++;
					switch(str[i])
					{
						case '#':
							style.Gras = !style.Gras;
							break;

						case '&':
							style.Italic = !style.Italic;
							break;

						case '@':
							style.Souligné = !style.Souligné;
							break;

						case '\'':
							style.Barré = !style.Barré;
							break;
					}
				}
				else if (str[i] == 183 && i + 1 < pseudolen && str[i + 1] == '$') //code couleur
				{
					i = ParseColor(str, style, pseudolen, i + 1);
				}
				else if (str[i] == 183 && i + 1 < pseudolen && str[i + 1] == '0') //reset
				{
					style = new StyledText();
					i++;
				}
				else
				{
					// Multi-character elements such as smileys are matched first; a smiley keeps
					// no style.
					CharType newobj = AtomicElement.List.SearchString(str, i);
					if (newobj != null)
					{
						if (newobj.IsSmiley)
							currentChar = new CharType(newobj.Char, true);
						else
							currentChar = new CharType(newobj.Char, style);

						// Skips the remaining characters of the matched element.
						i += currentChar.Char.Length - 1;
					}

					//pas de détécrtion de caractere spéciale, caractère classique
					if (currentChar == null)
						currentChar = new CharType(str[i].ToString(), style);

					Add(currentChar);
				}
			}
			LastStyle = style;
		}
		#endregion

		#region Code Couleur
		/// <summary>
		/// Reads "(r,g,b)", "#RRGGBB" or a one- or two-digit index at i and moves i past it;
		/// returns null and leaves i unchanged when nothing matches.
		/// </summary>
		private ColorIndex getCouleur(string str, ref int i)
		{
			int len = str.Length;
			if (i < len)
			{
				if (str[i] == '(') // couleur règélé à partire du format RGB
				{
					Regex rgx_colorspe = new Regex(@"^\((?<c1>[0-9]{1,3}),(?<c2>[0-9]{1,3}),(?<c3>[0-9]{1,3})\)");
					Match colorspe = rgx_colorspe.Match(str, i, Math.Min(13, len - i));

					if (!colorspe.Success) return null;// syntaxe de la couleur incorrecte

					i += colorspe.Value.Length; // déplace le curseur au-dela des indications RGB

					// Each component is taken modulo 256, so "(300,0,0)" gives red 44.
					return new ColorIndex(Color.FromArgb(
						int.Parse(colorspe.Groups["c1"].Value) % 256,
						int.Parse(colorspe.Groups["c2"].Value) % 256,
						int.Parse(colorspe.Groups["c3"].Value) % 256
					));

				}
				else if (str[i] == '#')
				{
					Regex rgx_colorspe = new Regex(@"^#(?<c>[A-Fa-f0-9]{6})");
					Match colorspe = rgx_colorspe.Match(str, i, Math.Min(7, len - i));

					if (!colorspe.Success) return null;// pas de couleur codé valide à ce niveau

					i += colorspe.Value.Length; // déplace le curseur au-dela des indications RGB

					return new ColorIndex(Color.FromArgb(
						int.Parse("FF" + colorspe.Groups["c"].Value, NumberStyles.HexNumber)));
				}
				else if (str[i] >= '0' && str[i] <= '9')
				{
					Regex rgx_colorspe = new Regex(@"^(?<c>[0-9]{1,2})");
					Match colorspe = rgx_colorspe.Match(str, i, Math.Min(2, len - i));

					if (!colorspe.Success) return null;// erreur inconnu

					i += colorspe.Value.Length; // déplace le curseur au-dela des indications RGB

					return new ColorIndex(int.Parse(colorspe.Groups["c"].Value));
				}

			}
			return null;
		}

		/// <summary>
		/// parsèe le passage d'une couleur dans le texte
		/// </summary>
		private int ParseColor(string str, StyledText style, int len, int i)
		{
			i++;
			bool found = false;
			// A leading comma means only a background colour is given.
			if (i < len && str[i] != ',')
			{
				//code relié à la couleur devant
				ColorIndex color = getCouleur(str, ref i);
				if (color != null)
				{
					style.Front = color;
					found = true;
				}
			}
			if (i < len && str[i] == ',')
			{
				//code relié à la couleur de fond
				i++;
				ColorIndex color = getCouleur(str, ref i);
				if (color != null)
				{
					style.Back = color;
					found = true;
				}
				else //suppression de l'inclusion de la virgule dans les caractères lus
					i--;
			}
			i--;
			// A colour code with no valid colour resets only the text colour.
			if (!found)
			{
				//reset des couleurs
				StyledText defaut = new StyledText();
				style.Front = defaut.Front;
			}

			return i;
		}
		#endregion

		#endregion

		#region Accesseurs

		public StyledText LastStyle
		{
			get { return laststyle; }
			set { laststyle = value; }
		}

		#endregion

		#region Public

		#region Opérateurs

		#region Add FormattedText

		/// <summary>
		/// Concaténation des éléments formatés
		/// </summary>
		public static FormattedText operator +(FormattedText a, FormattedText b)
		{
			if (a == null) return b;
			// A copy of a, with its own list and characters, so AddRange below leaves a alone.
			FormattedText res = new FormattedText(a);
			if (b != null)
			{
				res.AddRange(b);
				res.laststyle = b.laststyle;
			}
			return res;
		}

		/// <summary>
		/// Concaténation d'un caractère formaté
		/// </summary>
		public static FormattedText operator +(FormattedText a, CharType b)
		{
			FormattedText res;
			if (a == null)
				res = new FormattedText();
			else
				res = new FormattedText(a);
			if (b != null)
			{
				res.Add(b);
			}
			return res;
		}

		/// <summary>
		/// Concaténation d'un style
		/// </summary>
		public static FormattedText operator +(FormattedText a, StyledText b)
		{
			FormattedText res;
			if (a == null)
				res = new FormattedText();
			else
				res = new FormattedText(a);
			if (b != null)
			{
				res.laststyle = b;
			}
			return res;
		}

		/// <summary>
		/// Concaténation d'un texte brut
		/// </summary>
		public static FormattedText operator +(FormattedText a, string b)
		{
			if (a == null)
				return new FormattedText(b);
			FormattedText res = new FormattedText(a);
			if (b != null)
			{
				FormattedText c = new FormattedText(b);
				foreach (CharType i in c)
					if (!i.IsSmiley)
						i.Style = res.laststyle.CloneMe();
				c.laststyle = res.laststyle;
				res += c;
			}
			return res;
		}


		#endregion

		#region Impliciste
		public static implicit operator FormattedText(string s)
		{
			return new FormattedText(s);
		}
		#endregion

		#endregion

		/// <summary>
		/// len is cut to the available count; an index at or past the end gives an empty text.
		/// </summary>
		public FormattedText GetRange(int index, int len)
		{
			if (index + len > Count)
				len = Count - index;
			if (index >= Count)
				return new FormattedText();
			List<CharType> res = base.GetRange(index, len);
			FormattedText ret = new FormattedText();
			foreach (CharType c in res)
				ret.Add(c);
			int i;
			// The closing style is that of the next non-smiley character after the range, or this
			// LastStyle if there is none.
			for (i = index + len; i < Count && this[i].IsSmiley; i++) ;
			if (i == Count)
				ret.LastStyle = this.LastStyle;
			else
				ret.LastStyle = this[i].Style;
			return ret;
		}

		public FormattedText GetRange(int index)
		{
			return GetRange(index, this.Count - index);
		}

		public override string ToString()
		{
			return CCG_String.Inst.Convert(this);
		}
		#endregion
	}
}
