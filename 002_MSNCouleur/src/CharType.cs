/*
 * Holds one unit of formatted text, which is either a string with a StyledText or a smiley. A unit
 * is not always a single character, because Char is a string and can be empty or longer than one
 * character. FormattedText sequences, generators and style factories read and replace Style
 * directly.
 */
using System;

namespace MSN_Couleur
{
    //Structure unitaire de couleur pour un caractère
    public class CharType
    {
        #region Fields
        private string car = "";
        private StyledText style;
        private bool issmiley;
        #endregion

        #region Properties
        public string Char
        {
            get
            {
                return car;
            }
            set
            {
                car=value;
            }
        }

        public StyledText Style
        {
            get
            {
                return style;
            }
            set
            {
                style=value;
            }
        }
        public bool IsSmiley
        {
            get
            {
                return issmiley;
            }
            set
            {
                issmiley=value;
            }
        }
        #endregion

        /// <summary>
        /// Style stays null here even when issmiley is false, so the caller must assign Style
        /// before anything reads it.
        /// </summary>
        public CharType(string car, bool issmiley)
        {
            this.car=car;
            this.issmiley=issmiley;
            style=null;
        }

        public CharType(string car, StyledText style)
        {
            this.car=car;
            issmiley=false;
            this.style=style;
        }

        /// <summary>
        /// Style is only read for non-smileys, so a non-smiley must have a non-null Style before
        /// cloning. A smiley clone keeps only its string.
        /// </summary>
        public CharType CloneMe()
        {
            if(IsSmiley)
                return new CharType(car, true);
            else
                return new CharType(car, style.CloneMe());
        }
    }
}
