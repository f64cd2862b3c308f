/*
 * Builds FormattedText around a centre given as FormattedText or string.
 */
namespace MSN_Couleur {
    public interface IFormaterText {
        FormattedText Text(FormattedText center);

        FormattedText Text(string center);
    }
}
