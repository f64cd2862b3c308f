/*
 * Picks a random palette index from 0 to NbColor - 1 on each NextColor after the base step, or -1
 * when there is no palette or it has no colors.
 */
using System;
using System.Text;

namespace MSN_Couleur
{
    public class ColorOrderRandom : ColorOrder
    {
        Random rnd = new Random();

        public override ColorIndex NextColor()
        {
            base.NextColor();
            if (palette == null || palette.NbColor <= 0)
                index_color = -1;
            else
                index_color = rnd.Next(0, palette.NbColor);
            return CurrentColor;
        }

        public override string Name
        {
            get { return Lantelix.Translation.Trans.GetString("OrdColRand"); }
        }
    }
}
