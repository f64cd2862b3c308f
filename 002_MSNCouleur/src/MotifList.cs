/*
 * Concrete closing type that lets MotifListMaker be instantiated through new().
 */
namespace MSN_Couleur
{
    public class MotifList : MotifListMaker<MotifList>
    {
        public MotifList()
        {
        }
    }
}
