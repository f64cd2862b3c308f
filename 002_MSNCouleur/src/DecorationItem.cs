/*
 * A DecoList of itself, bound to the deco.txt file name.
 */
namespace MSN_Couleur
{
    public class DecorationItem : DecoList<DecorationItem>
    {
        public DecorationItem() : base(Config.DecorationFile) { }

    }
}
