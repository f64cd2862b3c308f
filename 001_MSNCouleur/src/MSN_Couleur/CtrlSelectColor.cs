/*
 * A fixed-size palette picker made of a grid image of 16-pixel cells, a button that opens a colour
 * dialog and a preview box that picks the default colour. Clicks on any of these go through
 * SelectIndex, which moves the highlight frame onto the cell, works out the colour and raises
 * SelectColor with the index and colour. Enter and leave events of the child boxes are counted, so
 * the control as a whole raises one MouseEnter and one MouseLeave. Enabled swaps in a greyed
 * overlay, and any size change is undone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.CompilerServices;

namespace MSN_Couleur
{
    public class CtrlSelectColor : UserControl
    {
        /// <summary>
        /// Pause in milliseconds that Control_MouseLeave waits, with messages pumped, so a
        /// MouseEnter on a sibling box can arrive before the leave is judged final.
        /// </summary>
        private const int DELAY_MOUSE_LEAVE = 50;
        /// <summary>
        /// Raised by SelectIndex after each selection that is kept; it is not raised when the
        /// colour dialog is cancelled.
        /// </summary>
        public event SelectColorDelegate SelectColor;
        public delegate void SelectColorDelegate(CtrlSelectColor sender, int Index, Color Color);
        private int selectedindex = ColorIndex.COLOR_DEFAULT;
        private Color selectedcolor = Color.Transparent;
        private Color default_color = Color.Transparent;
        public Color DefaultColor
        {
            get
            {
                return default_color;
            }
            set
            {
                // If the default entry is the current one, it is selected again so the preview,
                // the frame and subscribers get the new colour at once.
                default_color = value;
                if (SelectedIndex == ColorIndex.COLOR_DEFAULT)
                    SelectIndex(SelectedIndex);
            }
        }
        /// <summary>
        /// Frame visibility saved when the control is disabled and restored when it is enabled
        /// again.
        /// </summary>
        private bool savecadrevisible = false;

        public CtrlSelectColor()
        {
            InitializeComponent();
            // Applies the initial default entry so the preview and frame colours match
            // DefaultColor from the start.
            SelectIndex(SelectedIndex);
        }

        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                if (value != base.Enabled)
                {
                    base.Enabled = value;
                    pictDisabled.Visible = !value;
                    if (value)
                        pictCadre.Visible = savecadrevisible;
                    else
                    {
                        savecadrevisible = pictCadre.Visible;
                        pictCadre.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Maps an index to a grid cell and a colour. Indices 0 to 53 fill six rows of nine cells,
        /// and indices from 54 on fill rows of seven cells starting at row 6. For example, 62 gives
        /// x = 8 % 7 = 1 and y = 6 + 8 / 7 = 7, so the frame goes to (16, 112). A negative index
        /// hides the frame and is matched against the special entries below.
        /// </summary>
        public void SelectIndex(int index)
        {
            int x;
            int y;
            int dx = 16;
            int dy = 16;
            if (index >= 0)
            {
                if (index <= 53)
                {
                    x = index % 9;
                    y = index / 9;
                }
                else
                {
                    x = (index - 54) % 7;
                    y = 6 + (index - 54) / 7;
                }
                pictCadre.Location = new Point(x * dx, y * dy);
                pictCadre.Visible = true;
                toolTip1.Active = false;
                toolTip1.SetToolTip(pictCadre, index.ToString());
                toolTip1.Active = true;
            }
            else
                pictCadre.Visible = false;


            switch (index)
            {
                case ColorIndex.COLOR_PERSO:

                    {
                        ColorDialog dlg = new ColorDialog();
                        DialogResult res = dlg.ShowDialog();
                        // On cancel it returns here, so the stored index and colour stay as they
                        // were and no event is raised.
                        if (res != DialogResult.OK)
                            return;
                        selectedcolor = dlg.Color;
                    }
                    break;
                case ColorIndex.COLOR_DEFAULT:
                    selectedcolor = DefaultColor;
                    break;
                default:
                    // Any other index, including a negative one that is neither special entry, is
                    // looked up in PaletteCouleur.
                    selectedcolor = PaletteCouleur.getColorFromIndex(index);
                    break;
            }
            if (index < 0)
                pictCadre.Visible = false;

            // Clears the dialog button's border; pictureBox_MouseDown sets it again when the
            // dialog's colour was taken.
            UnSelectIndex();
            selectedindex = index;
            pictPreviewColor.BackColor = SelectedColor;
            pictCadre.BackColor = SelectedColor;
            if (SelectColor != null)
                SelectColor(this, SelectedIndex, SelectedColor);

        }



        protected void UnSelectIndex()
        {
            pictChooseColor.BorderStyle = BorderStyle.None;
        }



        public Color SelectedColor
        {
            get
            {
                return selectedcolor;
            }
        }
        public int SelectedIndex
        {
            get
            {
                return selectedindex;
            }
            // Setting it runs the full SelectIndex, so it moves the frame, may open the colour
            // dialog and raises SelectColor.
            set
            {
                SelectIndex(value);
            }
        }

        /// <summary>
        /// SelectIndex clears the dialog button's border through UnSelectIndex, so the border must
        /// be set after the call, and only when the dialog's colour was taken.
        /// </summary>
        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender == pictChooseColor)
            {
                SelectIndex(ColorIndex.COLOR_PERSO);
                if (selectedindex == ColorIndex.COLOR_PERSO)
                    pictChooseColor.BorderStyle = BorderStyle.FixedSingle;
            }
            else if (sender == pictPreviewColor)
                SelectIndex(ColorIndex.COLOR_DEFAULT);
        }

        /// <summary>
        /// A click on a grid line maps to -100 and is ignored.
        /// </summary>
        private void pictSelectColor_MouseDown(object sender, MouseEventArgs e)
        {
            int v = GetIdxFromMousePos(e.X, e.Y);
            if (v < -2)
                return;
            SelectIndex(v);
        }

        /// <summary>
        /// The frame lies over the selected cell and takes its clicks, so a click on it selects the
        /// same index again and raises SelectColor again.
        /// </summary>
        private void pictCadre_MouseDown(object sender, MouseEventArgs e)
        {
            SelectIndex(selectedindex);
        }

        /// <summary>
        /// Turns a point on the grid image into an index. It returns -100 for a point on a 16-pixel
        /// grid line, or for column 8 and beyond in row 6 or lower. Row 7 follows row 6's seven
        /// cells, so 2 is taken off the nine-per-row count. For example, (20, 120) gives 1 + 7 * 9
        /// - 2 = 62, which SelectIndex places back at cell (1, 7).
        /// </summary>
        private static int GetIdxFromMousePos(int x, int y)
        {
            if ((x % 16 == 0) || (y % 16 == 0))
                return -100;
            int il1, il0;
            int v;
            il1 = x / 16;
            il0 = y / 16;
            v = il1 + il0 * 9;
            if ((il0 >= 6) && (il1 >= 8))
                return -100;

            if (il0 == 7)
                v -= 2;
            return v;
        }

        private void pictSelectColor_MouseMove(object sender, MouseEventArgs e)
        {
            int v = GetIdxFromMousePos(e.X, e.Y);
            if (v < -2)
                return;
            // The tip is reset only when the cell under the pointer changes, not on every move.
            if (toolTip1.GetToolTip(pictSelectColor) != v.ToString())
            {
                toolTip1.Active = false;
                toolTip1.SetToolTip(pictSelectColor, v.ToString());
                toolTip1.Active = true;
            }
        }

        /// <summary>
        /// Hidden from the property grid and made private on this type; the form's designer code
        /// sets it through a cast to Control.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(typeof(Size), "145; 128")]
        new private Size MinimumSize
        {
            get
            {
                return base.MinimumSize;
            }
            set
            {
                base.MinimumSize = value;
            }
        }
        [Browsable(false)]
        [DefaultValue(typeof(Size), "145; 128")]
        new private Size MaximumSize
        {
            get
            {
                return base.MaximumSize;
            }
            set
            {
                base.MaximumSize = value;
            }
        }
        /// <summary>
        /// Size that the Resize and SizeChanged handlers force back whenever anything changes it.
        /// </summary>
        private Size mySize = new Size(145, 128);

        private void CtrlSelectColor_SizeChanged(object sender, EventArgs e)
        {
            Size = mySize;
        }

        private void CtrlSelectColor_Resize(object sender, EventArgs e)
        {
            Size = mySize;
        }

        /// <summary>
        /// Number of child boxes the pointer is counted as inside; 0 means the pointer is outside
        /// the whole control.
        /// </summary>
        private int enter_counter = 0;

        private void Control_MouseLeave(object sender, EventArgs e)
        {
            enter_counter--;


            // Messages are pumped before and after the pause so a MouseEnter from the box the
            // pointer moved into can raise the count again. MouseLeave is raised for the control
            // only if the count is still 0.
            System.Windows.Forms.Application.DoEvents();
            Thread.Sleep(DELAY_MOUSE_LEAVE);
            System.Windows.Forms.Application.DoEvents();
            if (enter_counter == 0)
                OnMouseLeave(e);
        }

        private void Control_MouseEnter(object sender, EventArgs e)
        {
            // MouseEnter is raised for the control only when the pointer comes in from outside,
            // not when it moves between the control's own boxes.
            if (enter_counter == 0)
                OnMouseEnter(e);
            enter_counter++;
        }


        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictSelectColor = new System.Windows.Forms.PictureBox();
            this.pictPreviewColor = new System.Windows.Forms.PictureBox();
            this.pictChooseColor = new System.Windows.Forms.PictureBox();
            this.pictDisabled = new System.Windows.Forms.PictureBox();
            this.pictCadre = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictSelectColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictPreviewColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictChooseColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictCadre)).BeginInit();
            this.SuspendLayout();
            // 
            // pictSelectColor
            // 
            this.pictSelectColor.Image = Properties.Resources.color;
            this.pictSelectColor.Location = new System.Drawing.Point(0, 0);
            this.pictSelectColor.Name = "pictSelectColor";
            this.pictSelectColor.Size = new System.Drawing.Size(145, 129);
            this.pictSelectColor.TabIndex = 74;
            this.pictSelectColor.TabStop = false;
            this.pictSelectColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictSelectColor_MouseDown);
            this.pictSelectColor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictSelectColor_MouseMove);
            this.pictSelectColor.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.pictSelectColor.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // pictPreviewColor
            // 
            this.pictPreviewColor.BackColor = System.Drawing.Color.Transparent;
            this.pictPreviewColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictPreviewColor.Location = new System.Drawing.Point(113, 97 + 16);
            this.pictPreviewColor.Name = "pictPreviewColor";
            this.pictPreviewColor.Size = new System.Drawing.Size(31, 15);
            this.pictPreviewColor.TabIndex = 72;
            this.pictPreviewColor.TabStop = false;
            this.pictPreviewColor.Tag = "-2";
            this.pictPreviewColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            this.pictPreviewColor.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.pictPreviewColor.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // pictChooseColor
            // 
            this.pictChooseColor.BackColor = System.Drawing.Color.White;
            this.pictChooseColor.Image = Properties.Resources.palette_couleur;
            this.pictChooseColor.Location = new System.Drawing.Point(113, 97);
            this.pictChooseColor.Name = "pictChooseColor";
            this.pictChooseColor.Size = new System.Drawing.Size(31, 15);
            this.pictChooseColor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictChooseColor.TabIndex = 71;
            this.pictChooseColor.TabStop = false;
            this.pictChooseColor.Tag = "-1";
            this.pictChooseColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            this.pictChooseColor.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.pictChooseColor.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
           
            // 
            // pictDisabled
            // 
            this.pictDisabled.BackColor = System.Drawing.Color.Transparent;
            this.pictDisabled.Image = Properties.Resources.color_disabled;
            this.pictDisabled.Location = new System.Drawing.Point(0, 0);
            this.pictDisabled.Name = "pictDisabled";
            this.pictDisabled.Size = new System.Drawing.Size(145, 129);
            this.pictDisabled.TabIndex = 73;
            this.pictDisabled.TabStop = false;
            this.pictDisabled.Tag = "";
            this.pictDisabled.Visible = false;
            // 
            // pictCadre
            // 
            this.pictCadre.BackColor = System.Drawing.Color.Transparent;
            this.pictCadre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictCadre.Location = new System.Drawing.Point(16, 48);
            this.pictCadre.Name = "pictCadre";
            this.pictCadre.Size = new System.Drawing.Size(17, 17);
            this.pictCadre.TabIndex = 75;
            this.pictCadre.TabStop = false;
            this.pictCadre.Tag = "";
            this.pictCadre.Visible = false;
            this.pictCadre.MouseDown +=new MouseEventHandler(pictCadre_MouseDown);
            this.pictCadre.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.pictCadre.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            // 
            // CtrlSelectColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictDisabled);
            this.Controls.Add(this.pictCadre);
            this.Controls.Add(this.pictPreviewColor);
            this.Controls.Add(this.pictChooseColor);
            this.Controls.Add(this.pictSelectColor);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(145, 129);
            this.MinimumSize = new System.Drawing.Size(145, 129);
            this.Name = "CtrlSelectColor";
            this.Size = new System.Drawing.Size(145, 129);
            this.Resize += new System.EventHandler(this.CtrlSelectColor_Resize);
            this.SizeChanged += new System.EventHandler(this.CtrlSelectColor_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictSelectColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictPreviewColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictChooseColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictCadre)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.PictureBox pictChooseColor;
        private System.Windows.Forms.PictureBox pictPreviewColor;
        private System.Windows.Forms.PictureBox pictDisabled;
        private System.Windows.Forms.PictureBox pictSelectColor;
        private System.Windows.Forms.PictureBox pictCadre;
        private System.Windows.Forms.ToolTip toolTip1;

        #endregion
    }
}
