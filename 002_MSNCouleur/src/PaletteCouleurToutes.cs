/*
 * A palette with no stored entries that reports one color and returns a fresh random opaque color
 * on every getColor call.
 */
using System;
using System.Text;
using System.Drawing;
using Lantelix.Translation;

namespace MSN_Couleur
{
    public class PaletteCouleurToutes : PaletteCouleur
    {
        private Random rnd = new Random();

        public PaletteCouleurToutes()
        {
        }

        public override string Name
        {
            get
            {
                return Trans.GetString("PalColAll");
            }
        }

        public override int NbColor
        {
            get
            {
                return 1;
            }
        }

        public override ColorIndex getColor(int index)
        {
            // Next(0xffffff) yields 0 to 0xfffffe, which is added to the opaque base, so 0x00ff00
            // gives 0xff00ff00. The index argument is ignored.
            return new ColorIndex(Color.FromArgb(unchecked((int)0xff000000 + rnd.Next(0xffffff))));
        }
    }
}
