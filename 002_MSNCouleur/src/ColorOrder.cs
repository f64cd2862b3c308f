/*
 * Defines how a colour is picked from a palette. ColorOrder keeps a palette and a current index,
 * and subclasses change the way NextColor moves that index. An index of -1 means that no colour
 * has been chosen yet, and Reset returns to that state.
 */
using System;

namespace MSN_Couleur
{
    //Classe principale pour changement de couleurs
    public abstract class ColorOrder
    {
        protected PaletteCouleur palette;
        /// <summary>
        /// Holds the position in the palette, where -1 means that no colour has been picked yet.
        /// </summary>
        protected int index_color = -1;

        public abstract string Name
        {
            get;
        }

        /// <summary>
        /// Builds a new list with new instances on every read, so those instances share no index
        /// state with one another.
        /// </summary>
        public static System.Collections.Generic.List<ColorOrder> ColorOrderDispo
        {
            get
            {
                System.Collections.Generic.List<ColorOrder> list = new System.Collections.Generic.List<ColorOrder>();
                list.Add(new ColorOrderCroissant());
                list.Add(new ColorOrderDecroissant());
                list.Add(new ColorOrderRandom());

                return list;
            }
        }

        /// <summary>
        /// Returns null when there is no palette or the palette has no colours. An index that is
        /// out of range is written back as 0 before it is used.
        /// </summary>
        public ColorIndex CurrentColor
        {
            get
            {
                if(palette==null || palette.NbColor==0)
                    return null;

                if (index_color<0 || index_color >= palette.NbColor)
                    index_color=0;

                return palette.getColor(index_color);
            }
        }

        public PaletteCouleur Palette
        {
            get
            {
                return palette;
            }
            set
            {
                palette=value;
            }
        }

        #region public ColorOrder()
        public ColorOrder()
        {
        }
        #endregion

        /// <summary>
        /// The base version never advances. It only brings the index back to -1 when there is no
        /// palette, or to 0 when the index is unset or past Count, and then returns CurrentColor.
        /// </summary>
        public virtual ColorIndex NextColor()
        {
            if(palette==null || palette.Count==0)
                index_color=-1;
            else if(index_color==-1 || index_color>=palette.Count)
                index_color=0;

            return CurrentColor;
        }

        public override string ToString()
        {
            return Name;
        }

        public virtual void Reset()
        {
            index_color=-1;
        }
    }

    //Ordre Croissant
    public class ColorOrderCroissant : ColorOrder
    {
        public ColorOrderCroissant()
        {
        }

        /// <summary>
        /// Wraps to the first colour after the last; with no palette the base gives null.
        /// </summary>
        public override ColorIndex NextColor()
        {
            // With 3 colours the index runs 0, 1, 2, 0. After Reset it goes from -1 to 0, so the
            // sequence starts at the first colour.
            index_color++;
            if (palette != null && index_color >= palette.NbColor)
                index_color = 0;
            base.NextColor();
            return CurrentColor;
        }

        public override string Name
        {
            get
            {
                return Lantelix.Translation.Trans.GetString("OrdColInc");
            }
        }
    }

    //Ordre Décroissant
    public class ColorOrderDecroissant : ColorOrder
    {
        public ColorOrderDecroissant()
        {
        }

        public override ColorIndex NextColor()
        {
            // Wrapping below zero lands on the last colour, so after Reset the index goes from -1
            // to -2 and then to NbColor-1. With 3 colours the sequence is 2, 1, 0, 2.
            index_color--;
            if(index_color<0)
                index_color=palette.NbColor-1;
            base.NextColor();
            return CurrentColor;
        }

        public override string Name
        {
            get
            {
                return Lantelix.Translation.Trans.GetString("OrdColDec");
            }
        }
    }
}
