/*
 * Concrete closing type that lets PaletteCouleurListMaker be instantiated through new().
 */
namespace MSN_Couleur
{
    public class PaletteCouleurList : PaletteCouleurListMaker<PaletteCouleurList>
    {
        public PaletteCouleurList()
        {
        }
    }
}
