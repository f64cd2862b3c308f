/*
 * Concrete self-typed subclass that lets AlphabetListMaker be created through its new()
 * constraint.
 */
namespace MSN_Couleur
{
    public class AlphabetList : AlphabetListMaker<AlphabetList>
    {
        public AlphabetList()
        {
        }
    }
}
