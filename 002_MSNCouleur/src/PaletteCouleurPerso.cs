/*
 * The user's own palette, either empty or copied from another, whose name is fetched by
 * translation key on each read.
 */
using System.Text;
using Lantelix.Translation;

namespace MSN_Couleur
{
    public class PaletteCouleurPerso : PaletteCouleur
    {
        public PaletteCouleurPerso()
        {
        }

        public PaletteCouleurPerso(PaletteCouleur clone) : base(clone) { }

        public override string Name
        {
            get
            {
                return Trans.GetString("PalColPerso");
            }
        }
    }
}
