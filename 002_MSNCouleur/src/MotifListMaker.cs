/*
 * Loads Config.MotifFile and stores each line unparsed as one CharType, with no validation or
 * error logging.
 */
namespace MSN_Couleur
{
    public class MotifListMaker<T> : AItemListLoader<T, CharType> where T : MotifListMaker<T>, new()
    {

        protected MotifListMaker() : base(Config.MotifFile) { }

        protected override void ParseLine(int numline, string str)
        {
            Add(new CharType(str, false));
        }
    }
}
