/*
 * A palette whose name is fixed at construction; PaletteCouleurListMaker creates one per matching
 * file line and then adds its colors.
 */
using Lantelix.Translation;

namespace MSN_Couleur
{
    public class PaletteCouleurDynamicData : PaletteCouleur
    {
        private string name;

        public override string Name
        {
            get { return name;}
        }

        public PaletteCouleurDynamicData(string name)
        {
            this.name = name;
        }
    }
}
