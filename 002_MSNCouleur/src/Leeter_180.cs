namespace MSN_Couleur
{
    /// <summary>
    /// Reverses the character order first, then flips each character through the inherited table,
    /// giving text that reads when turned 180 degrees.
    /// </summary>
    public class Leeter_180 : Leeter_Renversé
    {
        public Leeter_180()
            : base()
        { }

        // Ajout des FORMAT D'ECRITURE
        /// <summary>
        /// Mise en place sur l'inverse du text d'origine
        /// </summary>
        /// <param name="message">Text d'entrée</param>
        /// <returns>Text converti</returns>
        public override FormattedText Conv(FormattedText message)
        {
            // Swaps in place up to the middle; with an odd count the centre element stays put, and
            // an empty message skips the loop. The caller's object is modified.
            for (int i = 0; i < message.Count / 2; i++)
            {
                CharType temp = message[i];
                int endPos = message.Count - i - 1;
                message[i] = message[endPos];
                message[endPos] = temp;
            }

            // Must run after the reversal so the flipped characters end up in reversed order.
            return base.Conv(message);
        }

    }
}
