/*
 * Loads face strings from Config.VisageFile. ParseLine turns each line into a CharType with the
 * whole line as its string, with IsSmiley false and with no style. VisageList closes the generic
 * self-type so that the list type satisfies the new() constraint of the base class.
 */
namespace MSN_Couleur
{
    public class VisageListMaker<T> : AItemListLoader<T, CharType> where T : VisageListMaker<T>, new()
    {
        protected VisageListMaker()
            : base(Config.VisageFile)
        {
        }

        /// <summary>
        /// The whole line becomes one CharType, even when it holds several characters.
        /// </summary>
        protected override void ParseLine(int numline, string str)
        {
            Add(new CharType(str, false));
        }
    }

    public class VisageList : VisageListMaker<VisageList>
    {
        public VisageList() { }
    }
}
