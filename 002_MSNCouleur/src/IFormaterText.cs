/*
 * Builds a FormattedText around a center given as formatted text or as a string.
 */
namespace MSN_Couleur
{
    public interface IFormaterText
    {
        FormattedText Text(FormattedText center);
        FormattedText Text(string center);
    }
}
