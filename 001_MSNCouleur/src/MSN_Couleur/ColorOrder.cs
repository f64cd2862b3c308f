/*
 * Picks successive colours from a palette: ColorOrderDispo hands out fresh instances of both
 * orders, a caller sets Palette and then calls NextColor repeatedly, and CurrentColor reads the
 * entry at the shared index_color. The base NextColor only normalises the index.
 * ColorOrderCroissant advances it by one and wraps, while ColorOrderRandom draws it at random.
 * Reset returns it to -1 so the next increasing step starts at 0.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Belretec;

namespace MSN_Couleur
{
    /// <summary>
    /// Steps through a palette; index -1 means no colour picked yet.
    /// </summary>
    public abstract class ColorOrder 
    {
        /// <summary>
        /// Builds a new list and new instances on every read, so each caller gets its own index and
        /// random generator.
        /// </summary>
        public static List<ColorOrder> ColorOrderDispo
        {
            get
            {
                return new List<ColorOrder>()
                    {
                        new ColorOrderCroissant(),
                        new ColorOrderRandom()
                    };
            }
        }

        public abstract string Name { get; }

        public ColorIndex CurrentColor
        {
            get
            {
                if (palette == null || palette.NbColor == 0)
                    return null;

                // An out-of-range index is reset to 0 on read, so a shrunk palette is still safe.
                if (index_color < 0 || index_color >= palette.NbColor)
                    index_color = 0;

                return palette.getColor(index_color);
            }
        }

        protected PaletteCouleur palette = null;
        public PaletteCouleur Palette
        {
            get { return palette; }
            set { palette = value; }
        }

        protected int index_color = -1;
        /// <summary>
        /// Sets -1 for a missing or empty palette, which makes CurrentColor return null; otherwise
        /// an unset or out-of-range index restarts at 0.
        /// </summary>
        public virtual ColorIndex NextColor()
        {
            if (palette == null || palette.Count == 0)
                index_color = -1;
            else if (index_color == -1 || index_color >= palette.Count)
                index_color = 0;
            return CurrentColor;
        }

        public override string ToString()
        {
            return Name;
        }

        public virtual void Reset()
        {
            index_color = -1;
        }
    }

    public class ColorOrderCroissant : ColorOrder
    {
        public override ColorIndex NextColor()
        {
            // Incremented before the base call, so from -1 the first colour is index 0.
            index_color++;
            base.NextColor();
            // Wraps after the last entry: with 3 colours, index 2 advances to 3 and becomes 0.
            if (palette != null && index_color >= palette.NbColor)
                index_color = 0;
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

    public class ColorOrderRandom : ColorOrder
    {
        /// <summary>
        /// One generator per instance, seeded once when the instance is built.
        /// </summary>
        Random rnd = new Random();

        public override ColorIndex NextColor()
        {
            // Run only to normalise the index; the draw below replaces it.
            base.NextColor();
            if (palette == null || palette.NbColor <= 0)
            {
                index_color = -1;
            }
            else
            {
                // Upper bound is exclusive, so any palette entry can be drawn, including repeats.
                index_color = rnd.Next(0, palette.NbColor);
            }
            return CurrentColor;
        }

        public override string Name
        {
            get
            {
                return Lantelix.Translation.Trans.GetString("OrdColRand");
            }
        }
    }
}
