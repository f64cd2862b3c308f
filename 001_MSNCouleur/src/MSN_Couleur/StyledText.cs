/*
 * Holds the formatting of a character: bold, italic, underline and strikethrough flags, plus a
 * foreground and a background ColorIndex. The default constructor gives a default foreground shown
 * in Black and a default background that is Transparent. Clone and CloneMe make memberwise copies,
 * and ToFont turns the flags into a FontStyle.
 */
using System;
using System.Drawing;

namespace MSN_Couleur
{
    /// <summary>
    /// Représente un caractère avec ses propriétés de formatage.
    /// </summary>
    public class StyledText : ICloneable
    {
        public bool Gras
        {
            get { return this.gras; }
            set { this.gras = value; }
        }

        public bool Italic
        {
            get { return this.italic; }
            set { this.italic = value; }
        }

        public bool Souligné
        {
            get { return this.souligné; }
            set { this.souligné = value; }
        }

        public bool Barré
        {
            get { return this.barré; }
            set { this.barré = value; }
        }


        /// <summary>
        /// Each initializer calls ColorIndex.Default, which makes a new object, so the Black set in
        /// the constructor affects only this instance.
        /// </summary>
        ColorIndex front = ColorIndex.Default;
        ColorIndex back = ColorIndex.Default;

        public StyledText() { this.front.Color = Color.Black; }

        public StyledText(ColorIndex front, ColorIndex back)
        {
            this.Front = front;
            this.Back = back;
        }

        public ColorIndex Front
        {
            get { return this.front; }
            set {  this.front = value; }
        }

        public ColorIndex Back
        {
            get { return this.back; }
            set { this.back = value; }
        }

        public object Clone()
        {
            return this.MemberwiseClone();
        }

        /// <summary>
        /// Flags are copied, but Front and Back still point to the same ColorIndex objects, so
        /// changing Front.Color on a clone also changes the original.
        /// </summary>
        public StyledText CloneMe()
        {
            return this.MemberwiseClone() as StyledText;
        }

        bool gras = false;
        bool italic = false;
        bool souligné = false;
        bool barré = false;

        public FontStyle ToFont()
        {
            // Each flag adds its own bit: bold and underline give Bold | Underline, and no flags
            // give Regular (0).
            FontStyle fct = ((gras) ? FontStyle.Bold : 0)
                        | ((italic) ? FontStyle.Italic : 0)
                        | ((souligné) ? FontStyle.Underline : 0)
                        | ((barré) ? FontStyle.Strikeout : 0);
            return fct;
        }

    }
}
