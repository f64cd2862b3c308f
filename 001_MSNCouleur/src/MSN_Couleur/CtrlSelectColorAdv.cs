/*
 * A small clickable colour swatch that keeps a selected palette index and its colour, and shows
 * the colour in a docked picture box. Clicking opens a modal picker dialog centred on the click
 * point and preset to the current index; its result comes back through SelectColorIndex. Every
 * selection path ends in SelectIndex, which resolves the colour, refreshes the tooltip and swatch,
 * then raises SelectColor. While disabled, the swatch is drawn transparent with a sunken border
 * instead of the colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MSN_Couleur
{
    public partial class CtrlSelectColorAdv : UserControl
    {
        public CtrlSelectColorAdv()
        {
            InitializeComponent();
            // Field initialisers have already set the default index, so this paints the swatch and
            // tooltip before first display.
            SelectIndex(SelectedIndex);
        }
        private int selectedindex = ColorIndex.COLOR_DEFAULT;
        private Color selectedcolor = Color.Transparent;
        private Color default_color = Color.Transparent;

        public Color SelectedColor
        {
            get { return selectedcolor; }
        }

        public int SelectedIndex
        {
            get { return selectedindex; }
            set
            {
                // Assigning the current index again does nothing and raises no SelectColor event.
                if (value != selectedindex)
                    SelectIndex(value);
            }
        }

        public ColorIndex SelectedColorIndex
        {
            get { return new ColorIndex(SelectedColor, SelectedIndex); }
        }

        public Color DefaultColor
        {
            get { return default_color; }
            set
            {
                default_color = value;
                // Only a selected default slot is re-resolved, so the swatch and listeners see the
                // new default colour.
                if (SelectedIndex == ColorIndex.COLOR_DEFAULT)
                    SelectIndex(SelectedIndex);
            }
        }

        public delegate void SelectColorDelegate(CtrlSelectColorAdv sender, int Index, Color Color);
        public event SelectColorDelegate SelectColor;

        public void SelectColorIndex(ColorIndex color)
        {
            // The colour is stored first because SelectIndex keeps it for the custom index and
            // overwrites it for every other index.
            selectedcolor = color.Color;
            SelectIndex(color.Index);        
        }

        public void SelectIndex(int index)
        {
            selectedindex = index;
            if (selectedindex != ColorIndex.COLOR_PERSO)
                selectedcolor =
                    (selectedindex == ColorIndex.COLOR_DEFAULT ? default_color : getColorFromIndex(index));
            toolTip1.Active = false;
            // Negative indexes get an empty tooltip.
            toolTip1.SetToolTip(pictSelectColor, (selectedindex >= 0 ? selectedindex.ToString() : ""));
            toolTip1.Active = true;
            pictSelectColor.BackColor = selectedcolor;
            // Applied after the colour is set so a disabled control stays transparent after a new
            // selection.
            UpdateEnabled(Enabled);
            if (SelectColor != null)
                SelectColor(this, SelectedIndex, SelectedColor);
        }

        private void pictSelectColor_MouseDown(object sender, MouseEventArgs e)
        {
            FrmSelectColor c = new FrmSelectColor();
            c.StartPosition = FormStartPosition.Manual;
            Point pt = pictSelectColor.PointToScreen(e.Location);
            // Centres the dialog on the click, e.g. a click at screen (500, 300) with a 200×100
            // dialog places it at (400, 250).
            c.Location = new Point(pt.X - c.Width / 2, pt.Y - c.Height / 2);
            c.SelectIndex(selectedindex);
            c.ShowDialog();
            if (c.SelectedColor != null)
                SelectColorIndex(c.SelectedColor);
            c.Dispose();
        }
        public static Color getColorFromIndex(int index)
        {
            return PaletteCouleur.getColorFromIndex(index);
        }


        /// <summary>
        /// Hides the base property so setting it through this type restyles the swatch at once.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                UpdateEnabled(value);
            }
        }

        private void CtrlSelectColorAdv_EnabledChanged(object sender, EventArgs e)
        {
            UpdateEnabled(Enabled);
            if (Enabled)
            {
                pictSelectColor.BackColor = selectedcolor;
                pictSelectColor.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                pictSelectColor.BackColor = Color.Transparent;
                pictSelectColor.BorderStyle = BorderStyle.Fixed3D;
            }
        }

        private void UpdateEnabled(bool value)
        {
            if (value)
            {
                pictSelectColor.BackColor = selectedcolor;
                pictSelectColor.BorderStyle = BorderStyle.FixedSingle;
            }
            else
            {
                pictSelectColor.BackColor = Color.Transparent;
                pictSelectColor.BorderStyle = BorderStyle.Fixed3D;
            }
        }
    }
}
