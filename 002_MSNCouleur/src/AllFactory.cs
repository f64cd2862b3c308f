/*
 * Pushes each configuration value out to a list of style factories. Every setter (Pseudo,
 * Decoration, Suffixe, Leet, Enabled) loops over the contained factories and assigns them the same
 * value, so one assignment configures them all. The only getters, Formatted and Enabled, return
 * null and false whatever the contained factories hold, and Update does nothing.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
	public class AllFactory : List<IStyleFactory>, IStyleFactory
	{
		#region Privates

		private StyleFactoryModifyDelegate onModify;

		#endregion
		#region Constructeurs

		public AllFactory()
		{
			//nothing to do
		}

		public AllFactory(IEnumerable<IStyleFactory> collection)
			: base(collection)
		{
			if (onModify != null)
				onModify = null;
		}

		#endregion
		#region Public

		public string Pseudo
		{
			set
			{
				foreach (IStyleFactory tmp in this)
					tmp.Pseudo = value;
			}
		}

		public DecorationColor Decoration
		{
			set
			{
				foreach (IStyleFactory tmp in this)
					tmp.Decoration = value;
			}
		}

		public FormattedText Formatted
		{
			get { return null; }
		}

		public StyledText Suffixe
		{
			set
			{
				foreach (IStyleFactory tmp in this)
					tmp.Suffixe = value;
			}
		}

		public Leeter Leet
		{
			set
			{
				foreach (IStyleFactory tmp in this)
					tmp.Leet = value;
			}
		}

		public bool Enabled
		{
			// Returns false even when every contained factory is enabled, so callers needing the
			// real state must ask the individual factories.
			get { return false; }
			set
			{
				foreach (IStyleFactory tmp in this)
					tmp.Enabled = value;
			}
		}

		public void Update()
		{
			//nothing to do
		}

		#region Events

		public event StyleFactoryModifyDelegate OnModify
		{
			add { onModify += value; }
			remove { onModify -= value; }
		}

		#endregion

		#endregion
	}
}
