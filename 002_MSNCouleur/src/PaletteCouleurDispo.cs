/*
 * On first access, builds and caches the list of available colour palettes: every palette from the
 * PaletteCouleurList instance, followed by an all-colours palette and a custom palette.
 */
using System.Collections.Generic;

namespace MSN_Couleur
{
	public static class PaletteCouleurDispo
	{
		#region Class

		#region Settings

		private static List<PaletteCouleur> dispo = null;
		public static List<PaletteCouleur> ListPaletteDispo
		{
			get
			{
				// The list is built once, so palettes added to the source list later do not appear
				// here.
				if (dispo == null)
				{
					dispo = new List<PaletteCouleur>();
					foreach (PaletteCouleur pal in AItemLister<PaletteCouleurList, PaletteCouleur>.Instance)
						dispo.Add(pal);

					dispo.Add(new PaletteCouleurToutes());
					dispo.Add(new PaletteCouleurPerso());
				}
				return dispo;
			}
		}

		#endregion

		#endregion
	}
}
