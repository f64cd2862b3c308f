using System;
using Lantelix.DataManager;


namespace MSN_Couleur
{
	/// <summary>
	/// Each line is a decoration, with %PSEUDO% marking where the nickname goes.
	/// </summary>
	public class DecoList<T> : AItemListLoader<T, DualText>
		where T : DecoList<T>, new()
	{
		protected override void ParseLine(int numline, string str)
		{
			FormattedText text = new FormattedText(str);
			int decoelement = -1;
			int psl = 0;
			for (int k = 0; k < text.Count; k++)
			{
				// Looks for %PSEUDO% one character at a time among non-smiley elements; a mismatch
				// starts the search again, from this character when it is a '%'.
				if (!text[k].IsSmiley && text[k].Char[0] == Config.TextSplitter[psl])
				{
					psl++;
					if (psl == Config.TextSplitter.Length)
					{
						decoelement = k - psl + 1;
						break;
					}
				}
				else
					psl = (!text[k].IsSmiley && text[k].Char[0] == '%') ? 1 : 0;
			}
			// A marker at the start leaves only the right-hand part; a line without one is kept
			// whole as the left part.
			if (decoelement == 0)
				Add(new DualText(null, text.GetRange(Config.TextSplitter.Length)));
			else if (decoelement >= 0)
				Add(new DualText(text.GetRange(0, decoelement), text.GetRange(decoelement + Config.TextSplitter.Length)));
			else
				Add(new DualText(text, null));
		}

		public DecoList(string filename)
			: base(filename)
		{ }
	}
}
