/*
 * Holds a decoration made of a DualText that produces the decorated text, the StyledText to apply,
 * and a flag for merging with the main text style; getText passes a FormattedText to the
 * DualText's Text method.
 */
namespace MSN_Couleur
{
	public class DecorationColor
	{
		private DualText text;

		private StyledText style;

		private bool fusion_style;

		public DualText Text
		{
			get { return text; }
			set { text = value; }
		}

		public StyledText Style
		{
			get { return style; }
			set { style = value; }
		}

		public bool FusionStyle
		{
			get { return fusion_style; }
			set { fusion_style = value; }
		}

		public DecorationColor(DualText text, StyledText style, bool fusion_style)
		{
			SetParams(text, style, fusion_style);
		}

		/// <summary>
		/// Takes the source's Text, Style and FusionStyle as they are, without calling any clone.
		/// </summary>
		public DecorationColor(DecorationColor clone)
		{
			SetParams(clone.Text, clone.Style, clone.FusionStyle);
		}

		public DecorationColor()
			: this(new DualText("", ""), new StyledText(), false)
		{
		}

		private void SetParams(DualText text, StyledText style, bool fusion_style)
		{
			Text = text;
			Style = style;
			FusionStyle = fusion_style;
		}

		public FormattedText getText(FormattedText text)
		{
			return this.text.Text(text);
		}
	}
}
