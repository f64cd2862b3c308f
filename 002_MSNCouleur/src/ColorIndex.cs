/*
 * Pairs a color with its palette index, where the negative constants mark a personal color or the
 * default. Setting a non-negative index loads the color from PaletteCouleur, and equality compares
 * both index and color.
 */
using System;

namespace MSN_Couleur
{
    public class ColorIndex
    {
        public const int COLOR_PERSO = -1;
        public const int COLOR_DEFAULT = -2;

        System.Drawing.Color color;
        int index;

        public ColorIndex(System.Drawing.Color color, int index)
        {
            Color = color;
            Index = index;
        }

        public ColorIndex(System.Drawing.Color color)
        {
            Color = color;
            Index = COLOR_PERSO;
        }

        /// <summary>
        /// Leaves Color at its default value unless index is 0 or more, in which case the palette
        /// provides it.
        /// </summary>
        public ColorIndex(int index)
        {
            Index = index;
        }

        /// <summary>
        /// Returns a new object on each read, so changing one default never changes another.
        /// </summary>
        public static ColorIndex Default { get { return new ColorIndex(System.Drawing.Color.Transparent, COLOR_DEFAULT); } }

        public System.Drawing.Color Color
        {
            get { return color; }
            set { color = value; }
        }

        public int Index
        {
            get { return index; }
            set
            {
                index = value;
                if (index >= 0)
                    Color = PaletteCouleur.getColorFromIndex(index);
            }
        }

        public bool isDefault
        {
            get { return Index == COLOR_DEFAULT; }
        }

        /// <summary>
        /// Two nulls are equal, and a null against a non-null is not. Because Color is compared
        /// too, the default index with Black differs from Default, which is Transparent.
        /// </summary>
        public static bool operator ==(ColorIndex c, ColorIndex c2)
        {
            if ((object)c == null && (object)c2 == null)
                return true;
            return (object)c != null && c.Equals(c2);
        }

        public static bool operator !=(ColorIndex c, ColorIndex c2)
        {
            if ((object)c == null && (object)c2 == null)
                return false;
            return (object)c == null || !c.Equals(c2);
        }

        public override bool Equals(object obj)
        {
            if (obj is ColorIndex)
            {
                ColorIndex c = obj as ColorIndex;
                return (c.Index == Index) && (c.Color == Color);
            }
            return base.Equals(obj);
        }

        /// <summary>
        /// Consistent with Equals: equal index and color give equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return color.GetHashCode() + index.GetHashCode();
        }
    }
}
