/*
 * A borderless popup that hosts the palette picker and closes itself. It closes with OK, holding
 * the chosen colour and index in SelectedColor, when the picker reports a selection. It closes
 * with Cancel on Escape or once the pointer leaves the picker. A selection asked for before Load
 * is stored and passed to the picker during Load, and the loading flag keeps that initial
 * selection from closing the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MSN_Couleur
{
    public class FrmSelectColor : Form
    {
        private const int DELAY_MASK = 200;
        #region Private Attributes
        private int selectedindex = -1;
        /// <summary>
        /// Set until Load has applied the initial selection; SelectColor events while it is set are
        /// ignored.
        /// </summary>
        private bool loading = true;
        #endregion

        #region Properties
        public ColorIndex SelectedColor;
        #endregion

        #region C-Tor
        public FrmSelectColor()
        {
            InitializeComponent();
        }
        #endregion

        private bool is_loaded = false;
        private void FrmSelectColor_Load(object sender, EventArgs e)
        {
            is_loaded = true;
            SelectIndex(selectedindex);
            loading = false;
        }

        /// <summary>
        /// Before Load only the index is kept. The dialog entry is never forwarded, so the colour
        /// dialog does not open from here.
        /// </summary>
        public void SelectIndex(int index)
        {
            selectedindex = index;
            if ((selectedindex != ColorIndex.COLOR_PERSO) && (is_loaded))
                ctrlSelectColor1.SelectIndex(index);
        }

        private void ctrlSelectColor1_SelectColor(CtrlSelectColor sender, int Index, Color Color)
        {
            if (loading)
                return;
            SelectedColor = new ColorIndex(Color, Index);
            DialogResult = DialogResult.OK;
            Close();
           
        }
       
        /// <summary>
        /// Counts the picker's MouseEnter events against its MouseLeave events; when a leave brings
        /// the count to 0 or below, the form closes with Cancel.
        /// </summary>
        private int counter_mouse_leave = 0;

        private void ctrlSelectColor1_MouseLeave(object sender, EventArgs e)
        {
            counter_mouse_leave--;
            if (counter_mouse_leave > 0)
                return;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ctrlSelectColor1_MouseEnter(object sender, EventArgs e)
        {
            counter_mouse_leave++;
        }

        private void ctrlSelectColor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        #region Code généré par le Concepteur Windows Form

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ctrlSelectColor1 = new MSN_Couleur.CtrlSelectColor();
            this.SuspendLayout();
            // 
            // ctrlSelectColor1
            // 
            this.ctrlSelectColor1.DefaultColor = System.Drawing.Color.Transparent;
            this.ctrlSelectColor1.Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.ctrlSelectColor1)).MaximumSize = new System.Drawing.Size(145, 129);
            ((System.Windows.Forms.Control)(this.ctrlSelectColor1)).MinimumSize = new System.Drawing.Size(145, 129);
            this.ctrlSelectColor1.Name = "ctrlSelectColor1";
            this.ctrlSelectColor1.SelectedIndex = -2;
            this.ctrlSelectColor1.Size = new System.Drawing.Size(145, 129);
            this.ctrlSelectColor1.TabIndex = 0;
            this.ctrlSelectColor1.SelectColor += new MSN_Couleur.CtrlSelectColor.SelectColorDelegate(this.ctrlSelectColor1_SelectColor);
            this.ctrlSelectColor1.MouseEnter += new System.EventHandler(this.ctrlSelectColor1_MouseEnter);
            this.ctrlSelectColor1.MouseLeave += new System.EventHandler(this.ctrlSelectColor1_MouseLeave);
            this.ctrlSelectColor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrlSelectColor1_KeyDown);
            // 
            // FrmSelectColor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(145, 129);
            this.ControlBox = false;
            this.Controls.Add(this.ctrlSelectColor1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSelectColor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Select Color";
            this.Load += new System.EventHandler(this.FrmSelectColor_Load);
            this.ResumeLayout(false);

        }

        private CtrlSelectColor ctrlSelectColor1;

        #endregion
    }
}
