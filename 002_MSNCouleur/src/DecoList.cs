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
			FormattedText Text = new FormattedText(str);
			int Decoelement = -1;
			int psl = 0;
			for (int k = 0; k < Text.Count; k++)
			{
				// Looks for %PSEUDO% one character at a time among non-smiley elements; a mismatch
				// starts the search again, from this character when it is a '%'.
				if (!Text[k].IsSmiley && Text[k].Char[0] == Config.TextSplitter[psl])
				{
					psl++;
					if (psl == Config.TextSplitter.Length)
					{
						Decoelement = k - psl + 1;
						break;
					}
				}
				else
					psl = (!Text[k].IsSmiley && Text[k].Char[0] == '%') ? 1 : 0;
			}
			// A marker at the start leaves only the right-hand part; a line without one is kept
			// whole as the left part.
			if (Decoelement == 0)
				Add(new DualText(null, Text.GetRange(Config.TextSplitter.Length)));
			else if (Decoelement >= 0)
				Add(new DualText(Text.GetRange(0, Decoelement), Text.GetRange(Decoelement + Config.TextSplitter.Length)));
			else
				Add(new DualText(Text, null));
		}

		public DecoList(string filename)
			: base(filename)
		{ }
	}
}
