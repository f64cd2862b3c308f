/*
 * Applies a chosen colour and style to a character range of the formatted text, counting positions
 * in text characters with each smiley counting as one.
 */
namespace MSN_Couleur
{
	public class SF_ManualColor : ASFModifier
	{
		#region Public

		public void AppliFormat(StyledText format, int start, int len, bool appli_color_text, bool appli_color_fond, bool appli_style)
		{
			int i;
			// Elements are skipped until start characters are consumed. If start lands inside an
			// element "ab" with start 1, start ends at -1, i steps back to that element and len
			// grows by 1.
			for (i = 0; start > 0 && i < formatted.Count; i++)
				start -= formatted[i].IsSmiley ? 1 : formatted[i].Char.Length;

			if (start < 0)
			{
				i--;
				len += formatted[i].Char.Length + start;
			}

			for (; len > 0 && i < formatted.Count; i++)
			{
				if (!formatted[i].IsSmiley)
				{
					// The style is cloned before editing, so the change goes onto a new StyledText
					// object instead of the one the character held.
					formatted[i].Style = formatted[i].Style.CloneMe();
					if (appli_color_text)
						formatted[i].Style.Front = format.Front;
					if (appli_color_fond)
						formatted[i].Style.Back = format.Back;
					if (appli_style)
					{
						formatted[i].Style.Gras = format.Gras;
						formatted[i].Style.Italic = format.Italic;
						formatted[i].Style.Souligné = format.Souligné;
						formatted[i].Style.Barré = format.Barré;
					}
				}
				len -= formatted[i].IsSmiley ? 1 : formatted[i].Char.Length;
			}
			// When the range reaches the end of the text, the format also becomes the text's last
			// style, which strings appended with + will take.
			if (i >= formatted.Count)
				formatted.LastStyle = format;
			Update();
		}

		#endregion
		#region Protected

		protected override void UpdateFormatted()
		{
		}

		#endregion
	}
}
