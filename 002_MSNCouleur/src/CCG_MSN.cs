/*
 * Converts formatted text into MSN/WLM codes, which are sequences starting with '·'. Convert walks
 * the characters and lets ApplyStyle emit only the codes needed to go from the running style to
 * each character's style. A final step moves to the text's last style. getColorCode writes each
 * colour as a palette index or as hex RGB. The finished code is then passed to getLastErrors, and
 * its result is stored in LastErrors.
 */
using System.Drawing;
using Lantelix.NetWorkServices;

namespace MSN_Couleur
{
	public class CCG_MSN : AColorCodeGen
	{
		#region CLass

		private static IColorCodeGen inst = new CCG_MSN();
		public static IColorCodeGen Inst { get { return inst; } }

		#endregion
		#region Public

		public override string Name
		{
			get { return "MSN/WLM"; }
		}

		public override bool AllowMultiLine
		{
			get
			{
				return false;
			}
		}

		public override bool AllowSmiley
		{
			get
			{
				return true;
			}
		}

		public override string Convert(FormattedText text)
		{
			string code = "";
			StyledText actual = new StyledText();
			if (text.Count > 0)
			{
				foreach (CharType c in text)
				{
					if (!c.IsSmiley)
						code = ApplyStyle(code, ref actual, c);
					code += c.Char;
				}
			}
			// An empty pseudo-character holding the last style is applied here, so style changes
			// after the final character are still emitted.
			code = ApplyStyle(code, ref actual, new CharType("", text.LastStyle));

			LastErrors = getLastErrors(
				code,
				text,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				true,
				129,
				-1
			);

			return code;
		}

		#endregion
		#region Privates

		private string ApplyStyle(string code, ref StyledText current, CharType c)
		{
			bool shouldReset = false;
			bool colorReset = false;
			// When a colour returns to default, "·0" resets everything when no style flag is set;
			// otherwise "·$" alone clears the colours and the flags are toggled below. A colour
			// that stays is written again below.
			if ((c.Style.Front.isDefault && c.Style.Back.isDefault) || (c.Style.Front.isDefault && !current.Front.isDefault) || (c.Style.Back.isDefault && !current.Back.isDefault))
				if (c.Style.Front != current.Front || c.Style.Back != current.Back)
				{
					colorReset = true;
					if (!c.Style.Gras && !c.Style.Italic && !c.Style.Souligné && !c.Style.Barré)
					{
						shouldReset = true;
						code += "·0";
					}
					else
						code += "·$";
				}

			if (!shouldReset)
			{
				// Each flag code toggles its style, so it is written only when the wanted flag
				// differs from the running style.
				if (c.Style.Gras != current.Gras) code += "·#";
				if (c.Style.Italic != current.Italic) code += "·&";
				if (c.Style.Souligné != current.Souligné) code += "·@";
				if (c.Style.Barré != current.Barré) code += "·'";
			}

			if ((!c.Style.Front.isDefault && (colorReset || c.Style.Front != current.Front))
				|| (!c.Style.Back.isDefault && (colorReset || c.Style.Back != current.Back)))
			{
				code += "·$";
				if (!c.Style.Front.isDefault && (colorReset || c.Style.Front != current.Front))
					code += getColorCode(c.Style.Front, c.Char);
				if (!c.Style.Back.isDefault && (colorReset || c.Style.Back != current.Back))
					code += "," + getColorCode(c.Style.Back, c.Char);
			}

			current = c.Style;
			return code;
		}

		private string getColorCode(ColorIndex color, string car)
		{
			// An index of 9 or less that comes right before a digit is padded to two digits. For
			// example, index 4 before '7' gives "047", because "47" would parse back as index 47.
			bool carSpe = car.Length > 0 && car[0] >= '0' && car[0] <= '9';
			int ind = color.Index;
			if (ind >= 0)
			{
				if (carSpe && ind <= 9)
					return "0" + ind.ToString();
				else
					return ind.ToString();
			}
			else
				return string.Format("#{0:X2}{1:X2}{2:X2}", color.Color.R, color.Color.G, color.Color.B);
		}

		#endregion
	}
}
