/*
 * Provides the base palette: a list of ColorIndex entries with a display name supplied by each
 * subclass, plus a fixed table mapping numeric color indexes to System.Drawing colors. Consumers
 * can read colors through NbColor and getColor instead of the list directly, which lets a subclass
 * report a different count or compute colors on demand. Subclasses fill the list through
 * MassAddIndex or the inherited Add. Clone copies a palette while keeping its runtime type.
 */
using System.Collections.Generic;
using System.Drawing;

namespace MSN_Couleur
{
    public abstract class PaletteCouleur : List<ColorIndex>
    {
        #region Constructeur

        public PaletteCouleur()
        {
        }

        /// <summary>
        /// List&lt;T&gt;'s collection constructor copies the source's entries into a new list, so
        /// later adds to either palette don't touch the other.
        /// </summary>
        public PaletteCouleur( PaletteCouleur clone ) : base(clone) { }

        #endregion

        #region Publique

        /// <summary>
        /// MemberwiseClone gives a new object of the same runtime type, so a clone of a derived
        /// palette stays that derived type; a new capacity gives it a list storage of its own.
        /// </summary>
        public PaletteCouleur Clone()
        {
            PaletteCouleur clone = (PaletteCouleur)this.MemberwiseClone();
            // A value equal to the current Capacity would not reallocate, and both lists would
            // share one backing array; that is why one is added.
            clone.Capacity = Capacity + 1;
            return clone;
        }

        #endregion

        #region Abstract

        /// <summary>
        /// Nom de la palette
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Returning Name means a palette shown in a list control displays its name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        #endregion

        #region Virtual

        /// <summary>
        /// Virtual so a palette can expose a count other than its list size; PaletteCouleurToutes
        /// reports 1 while holding no entries.
        /// </summary>
        public virtual int NbColor
        {
            get
            {
                return this.Count;
            }
        }

        /// <summary>
        /// Reads the list directly, so an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException. Overrides may ignore the index, as PaletteCouleurToutes
        /// does.
        /// </summary>
        public virtual ColorIndex getColor(int index)
        {
            return  this[index];
        }

        #endregion

        /// <summary>
        /// Appends one ColorIndex per int, in array order, after any entries already present; an
        /// empty array adds nothing.
        /// </summary>
        protected void MassAddIndex(int[] indexlist)
        {
            foreach (int a in indexlist)
                this.Add(new ColorIndex(a));
        }

        /// <summary>
        /// Maps indexes 0 to 67 to fixed colors, each built from a 32-bit ARGB value with alpha
        /// 0xff, so all are opaque. Any other index, negatives included, gives Color.Empty, which
        /// callers can detect with IsEmpty.
        /// </summary>
        public static Color getColorFromIndex(int index)
        {
            switch (index)
            {
                case 0:
                    // The unchecked cast is needed because literals such as 0xffffffff exceed
                    // int.MaxValue. It reinterprets the same bits as a negative int, which
                    // FromArgb reads as alpha, red, green and blue from the high byte to the low.
                    return Color.FromArgb(unchecked((int)0xffffffff));//blanc  #FFFFFF
                case 1:
                    return Color.FromArgb(unchecked((int)0xff000000));//noir  #000000
                case 2:
                    return Color.FromArgb(unchecked((int)0xff00007b));//bleu foncé  #00007B
                case 3:
                    return Color.FromArgb(unchecked((int)0xff009200));//vert foncé  #009200
                case 4:
                    return Color.FromArgb(unchecked((int)0xffff0000));//rouge  #FF0000
                case 5:
                    return Color.FromArgb(unchecked((int)0xff7b0000));//rouge foncé  #7B0000
                case 6:
                    return Color.FromArgb(unchecked((int)0xff9c009c));//violet foncé  #9C009C
                case 7:
                    return Color.FromArgb(unchecked((int)0xffff7d00));//orange  #FF7D00
                case 8:
                    return Color.FromArgb(unchecked((int)0xffffff00));//jaune  #FFFF00
                case 9:
                    return Color.FromArgb(unchecked((int)0xff00ff00));//vert  #00FF00
                case 10:
                    return Color.FromArgb(unchecked((int)0xff009294));//vert bleu foncé  #009294
                case 11:
                    return Color.FromArgb(unchecked((int)0xff00ffff));//vert bleu  #00FFFF
                case 12:
                    return Color.FromArgb(unchecked((int)0xff0000ff));//bleu  #0000FF
                case 13:
                    return Color.FromArgb(unchecked((int)0xffff00ff));//rose bonbon  #FF00FF
                case 14:
                    return Color.FromArgb(unchecked((int)0xff7b7d7b));//gris foncé  #7B7D7B
                case 15:
                    return Color.FromArgb(unchecked((int)0xffd6d3d6));//gris clair  #D6D3D6
                case 16:
                    return Color.FromArgb(unchecked((int)0xffe7e7e7));
                case 17:
                    return Color.FromArgb(unchecked((int)0xffcecfd6));
                case 18:
                    return Color.FromArgb(unchecked((int)0xffffdfa5));
                case 19:
                    return Color.FromArgb(unchecked((int)0xffffaebd));
                case 20:
                    return Color.FromArgb(unchecked((int)0xffffaaff));
                case 21:
                    return Color.FromArgb(unchecked((int)0xffb5b6ff));
                case 22:
                    return Color.FromArgb(unchecked((int)0xffbdfbe7));
                case 23:
                    return Color.FromArgb(unchecked((int)0xffc6ffa5));
                case 24:
                    return Color.FromArgb(unchecked((int)0xffffffa5));
                case 25:
                    return Color.FromArgb(unchecked((int)0xffb5b6b5));
                case 26:
                    return Color.FromArgb(unchecked((int)0xffa5a2a5));
                case 27:
                    return Color.FromArgb(unchecked((int)0xffffc352));
                case 28:
                    return Color.FromArgb(unchecked((int)0xffff6d63));
                case 29:
                    return Color.FromArgb(unchecked((int)0xffff61ff));
                case 30:
                    return Color.FromArgb(unchecked((int)0xff6b6dff));
                case 31:
                    return Color.FromArgb(unchecked((int)0xff6bffc6));
                case 32:
                    return Color.FromArgb(unchecked((int)0xff8cff63));
                case 33:
                    return Color.FromArgb(unchecked((int)0xffffff52));
                case 34:
                    return Color.FromArgb(unchecked((int)0xff848684));
                case 35:
                    return Color.FromArgb(unchecked((int)0xff6b6d7b));
                case 36:
                    return Color.FromArgb(unchecked((int)0xffffa218));
                case 37:
                    return Color.FromArgb(unchecked((int)0xffff2410));
                case 38:
                    return Color.FromArgb(unchecked((int)0xffff20ff));
                case 39:
                    return Color.FromArgb(unchecked((int)0xff2128ff));
                case 40:
                    return Color.FromArgb(unchecked((int)0xff18ffa4));
                case 41:
                    return Color.FromArgb(unchecked((int)0xff63fb10));
                case 42:
                    return Color.FromArgb(unchecked((int)0xfffffb10));
                case 43:
                    return Color.FromArgb(unchecked((int)0xff5a6563));
                case 44:
                    return Color.FromArgb(unchecked((int)0xff4a494a));
                case 45:
                    return Color.FromArgb(unchecked((int)0xffde8a10));
                case 46:
                    return Color.FromArgb(unchecked((int)0xffef0400));
                case 47:
                    return Color.FromArgb(unchecked((int)0xffde00de));
                case 48:
                    return Color.FromArgb(unchecked((int)0xff0000d6));
                case 49:
                    return Color.FromArgb(unchecked((int)0xff00cf8c));
                case 50:
                    return Color.FromArgb(unchecked((int)0xff5adb08));
                case 51:
                    return Color.FromArgb(unchecked((int)0xffd6cb00));
                case 52:
                    return Color.FromArgb(unchecked((int)0xff313031));
                case 53:
                    return Color.FromArgb(unchecked((int)0xff181418));
                case 54:
                    return Color.FromArgb(unchecked((int)0xff944d00));
                case 55:
                    return Color.FromArgb(unchecked((int)0xff9c0008));
                case 56:
                    return Color.FromArgb(unchecked((int)0xff9c009c));
                case 57:
                    return Color.FromArgb(unchecked((int)0xff00008c));
                case 58:
                    return Color.FromArgb(unchecked((int)0xff008a5a));
                case 59:
                    return Color.FromArgb(unchecked((int)0xff399600));
                case 60:
                    return Color.FromArgb(unchecked((int)0xff9c9e10));
                case 61:
                    return Color.FromArgb(unchecked((int)0xff423400));
                case 62:
                    return Color.FromArgb(unchecked((int)0xff4a0000));
                case 63:
                    return Color.FromArgb(unchecked((int)0xff5a0063));
                case 64:
                    return Color.FromArgb(unchecked((int)0xff000042));
                case 65:
                    return Color.FromArgb(unchecked((int)0xff005129));
                case 66:
                    return Color.FromArgb(unchecked((int)0xff185100));
                case 67:
                    return Color.FromArgb(unchecked((int)0xff524d00));
                default:
                    return Color.Empty;
            }
        }
    }
}
