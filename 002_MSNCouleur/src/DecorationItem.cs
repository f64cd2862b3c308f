namespace MSN_Couleur
{
    public class DecorationItem : DecoList<DecorationItem>
    {
        /// <summary>
        /// The file name matches Config.DecorationFile but is written here as a literal.
        /// </summary>
        public DecorationItem() : base("deco.txt") { }

    }
}
