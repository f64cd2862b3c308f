/*
 * Defines AutoStyle, a predefined decoration list that is loaded from Config.StyleFile.
 */
namespace MSN_Couleur
{
    public class AutoStyle : DecoListPredefinit<AutoStyle>
    {
        public AutoStyle()
            : base(Config.StyleFile)
        { }
    }
}
