/*
 * Holds one unit of parsed text: either a single character with its own StyledText, or a whole
 * smiley shortcut marked IsSmiley and carrying no style. CloneMe copies the style only for
 * ordinary characters.
 */
using System;

namespace MSN_Couleur
{
    /// <summary>
    /// Représente un charctère (ou un smiley) avec ses propriétées associés
    /// </summary>
    public class CharType
    {
        string car = "";
        private StyledText style;
        private bool issmiley;

        public string Char
        {
            get { return car; }
            set { car = value; }
        }

        public StyledText Style
        {
            get { return style; }
            set { style = value; }
        }

        public bool IsSmiley
        {
            get { return issmiley; }
            set { issmiley = value; }
        }

        /// <summary>
        /// Smiley constructor: Style stays null, so code that reads Style must check IsSmiley
        /// first, as FormattedText.GetRange does when it skips smileys.
        /// </summary>
        public CharType(string car, bool issmiley)
        {
            this.car = car;
            this.issmiley = issmiley;
            this.style = null;
        }
        public CharType(string car, StyledText style)
        {
            this.car = car;
            this.issmiley = false;
            this.style = style;
        }

        /// <summary>
        /// Clone l'objet actif.
        /// </summary>
        public CharType CloneMe()
        {
            // StyledText.CloneMe is a memberwise copy, so the cloned style has its own flags but
            // shares the same Front and Back ColorIndex objects.
            if (this.IsSmiley)
                return new CharType(car, true);
            else
                return new CharType(car, style.CloneMe());
        }
    }
}
