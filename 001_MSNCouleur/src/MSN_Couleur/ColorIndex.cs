/*
 * Stores a colour in one of three forms: a palette index (0 or more), a custom colour
 * (COLOR_PERSO) or the default (COLOR_DEFAULT). Setting Index to 0 or more replaces Color with the
 * palette entry from CtrlSelectColor.getColorFromIndex, which keeps the two in step; a negative
 * index keeps whatever Color already holds. Equality and hashing use both fields.
 */
using System;
using System.Drawing;

namespace MSN_Couleur
{
    /// <summary>
    /// Représente une couleur ou un index vers une couleur
    /// </summary>
    public class ColorIndex
    {
        public const int COLOR_PERSO = -1;
        public const int COLOR_DEFAULT = -2;

        private Color color;
        private int index;


        /// <summary>
        /// Color is assigned before Index, so for an index of 0 or more the given colour is
        /// overwritten by the palette colour; only negative indexes keep it.
        /// </summary>
        public ColorIndex(Color color, int index)
        {
            this.Color = color;
            this.Index = index;
        }

        public ColorIndex(Color color) 
        {
            this.Color = color;
            this.Index = COLOR_PERSO;
        }
        /// <summary>
        /// With a negative index, Color keeps the default value of the Color struct.
        /// </summary>
        public ColorIndex(int index) 
        { 
            this.Index = index;
        }

        /// <summary>
        /// Each access builds a new instance, so a caller can change it (as StyledText's
        /// constructor sets it to Black) without affecting other users.
        /// </summary>
        public static ColorIndex Default => new ColorIndex(Color.Transparent, COLOR_DEFAULT);

        public Color Color
        {
            get { return this.color; }
            set { this.color = value; }
        }

        /// <summary>
        /// Index de couleur
        /// </summary>
        public int Index
        {
            get { return this.index; }
            set 
            {
                this.index = value;
                if (this.index >= 0)
                {
                    this.Color = CtrlSelectColor.getColorFromIndex(this.index);
                }
            }
        }

        public bool isDefault
        {
            get { return this.Index == COLOR_DEFAULT; }
        }

        /// <summary>
        /// A null left side is handled here: null == null is true, and null == non-null is false.
        /// </summary>
        public static bool operator ==(ColorIndex c, ColorIndex c2)
        {
            if (ReferenceEquals(c, null)) return ReferenceEquals(c2, null);
            return c.Equals(c2);
        }
        public static bool operator !=(ColorIndex c, ColorIndex c2)
        {
            if (ReferenceEquals(c, null)) return !ReferenceEquals(c2, null);
            return !c.Equals(c2);
        }
        /// <summary>
        /// Two ColorIndex values are equal only when both Index and Color match; any other object
        /// falls back to reference equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ColorIndex)
            {
                ColorIndex ci = obj as ColorIndex;
                return ci.Index == this.Index && ci.Color == this.Color;
            }
            else
                return base.Equals(obj);
        }
        /// <summary>
        /// Combines the same two fields that Equals compares, so equal values get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return color.GetHashCode() + index.GetHashCode();
        }
    }
}
