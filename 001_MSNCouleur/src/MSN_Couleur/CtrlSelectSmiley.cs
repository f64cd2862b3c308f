namespace MSN_Couleur
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MSN_Couleur.Motif;

    public class CtrlSelectSmiley : UserControl
    {
        public delegate void SelectSmileyDelegate(CtrlSelectSmiley sender, int Index, Image preview, string shorcut);

        private ImageList lstSmiley;

        private IContainer components = null;
        private PictureBox pictureBox1;
        private const int IMG_SIZE = 19;
        private const int IMG_MARGIN = 0;
        private const int IMG_SEP = 1;
        private static PictureBox[] PictList;
        private PictureBox selectedpicturebox;
        private static CtrlSelectSmiley static_instance;

        public event SelectSmileyDelegate SelectSmiley;

        static CtrlSelectSmiley()
        {
            CtrlSelectSmiley.static_instance = new CtrlSelectSmiley();
        }

        public CtrlSelectSmiley()
        {
            this.InitializeComponent();
            this.InitPictureBox();
            this.AddPictureBox();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtrlSelectSmiley));
            this.lstSmiley = new ImageList(this.components);
            this.pictureBox1 = new PictureBox();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.lstSmiley.ImageStream = (ImageListStreamer)resources.GetObject("lstSmiley.ImageStream");
            this.lstSmiley.TransparentColor = Color.Transparent;
            this.lstSmiley.Images.SetKeyName(0, "0");
            this.lstSmiley.Images.SetKeyName(1, "1");
            this.lstSmiley.Images.SetKeyName(2, "2");
            this.lstSmiley.Images.SetKeyName(3, "3");
            this.lstSmiley.Images.SetKeyName(4, "4");
            this.lstSmiley.Images.SetKeyName(5, "5");
            this.lstSmiley.Images.SetKeyName(6, "6");
            this.lstSmiley.Images.SetKeyName(7, "7");
            this.lstSmiley.Images.SetKeyName(8, "8");
            this.lstSmiley.Images.SetKeyName(9, "9");
            this.lstSmiley.Images.SetKeyName(10, "10");
            this.lstSmiley.Images.SetKeyName(11, "11");
            this.lstSmiley.Images.SetKeyName(12, "12");
            this.lstSmiley.Images.SetKeyName(13, "13");
            this.lstSmiley.Images.SetKeyName(14, "14");
            this.lstSmiley.Images.SetKeyName(15, "15");
            this.lstSmiley.Images.SetKeyName(0x10, "16");
            this.lstSmiley.Images.SetKeyName(0x11, "17");
            this.lstSmiley.Images.SetKeyName(0x12, "18");
            this.lstSmiley.Images.SetKeyName(0x13, "19");
            this.lstSmiley.Images.SetKeyName(20, "20");
            this.lstSmiley.Images.SetKeyName(0x15, "21");
            this.lstSmiley.Images.SetKeyName(0x16, "22");
            this.lstSmiley.Images.SetKeyName(0x17, "23");
            this.lstSmiley.Images.SetKeyName(0x18, "24");
            this.lstSmiley.Images.SetKeyName(0x19, "25");
            this.lstSmiley.Images.SetKeyName(0x1a, "26");
            this.lstSmiley.Images.SetKeyName(0x1b, "27");
            this.lstSmiley.Images.SetKeyName(0x1c, "28");
            this.lstSmiley.Images.SetKeyName(0x1d, "29");
            this.lstSmiley.Images.SetKeyName(30, "30");
            this.lstSmiley.Images.SetKeyName(0x1f, "31");
            this.lstSmiley.Images.SetKeyName(0x20, "32");
            this.lstSmiley.Images.SetKeyName(0x21, "33");
            this.lstSmiley.Images.SetKeyName(0x22, "34");
            this.lstSmiley.Images.SetKeyName(0x23, "35");
            this.lstSmiley.Images.SetKeyName(0x24, "36");
            this.lstSmiley.Images.SetKeyName(0x25, "37");
            this.lstSmiley.Images.SetKeyName(0x26, "38");
            this.lstSmiley.Images.SetKeyName(0x27, "39");
            this.lstSmiley.Images.SetKeyName(40, "40");
            this.lstSmiley.Images.SetKeyName(0x29, "41");
            this.lstSmiley.Images.SetKeyName(0x2a, "42");
            this.lstSmiley.Images.SetKeyName(0x2b, "43");
            this.lstSmiley.Images.SetKeyName(0x2c, "44");
            this.lstSmiley.Images.SetKeyName(0x2d, "45");
            this.lstSmiley.Images.SetKeyName(0x2e, "46");
            this.lstSmiley.Images.SetKeyName(0x2f, "47");
            this.lstSmiley.Images.SetKeyName(0x30, "48");
            this.lstSmiley.Images.SetKeyName(0x31, "49");
            this.lstSmiley.Images.SetKeyName(50, "50");
            this.lstSmiley.Images.SetKeyName(0x33, "51");
            this.lstSmiley.Images.SetKeyName(0x34, "52");
            this.lstSmiley.Images.SetKeyName(0x35, "53");
            this.lstSmiley.Images.SetKeyName(0x36, "54");
            this.lstSmiley.Images.SetKeyName(0x37, "55");
            this.lstSmiley.Images.SetKeyName(0x38, "56");
            this.lstSmiley.Images.SetKeyName(0x39, "57");
            this.lstSmiley.Images.SetKeyName(0x3a, "58");
            this.lstSmiley.Images.SetKeyName(0x3b, "59");
            this.lstSmiley.Images.SetKeyName(60, "60");
            this.lstSmiley.Images.SetKeyName(0x3d, "61");
            this.lstSmiley.Images.SetKeyName(0x3e, "62");
            this.lstSmiley.Images.SetKeyName(0x3f, "63");
            this.lstSmiley.Images.SetKeyName(0x40, "64");
            this.lstSmiley.Images.SetKeyName(0x41, "65");
            this.lstSmiley.Images.SetKeyName(0x42, "66");
            this.lstSmiley.Images.SetKeyName(0x43, "67");
            this.lstSmiley.Images.SetKeyName(0x44, "68");
            this.lstSmiley.Images.SetKeyName(0x45, "69");
            this.lstSmiley.Images.SetKeyName(70, "70");
            this.lstSmiley.Images.SetKeyName(0x47, "71");
            this.lstSmiley.Images.SetKeyName(0x48, "72");
            this.lstSmiley.Images.SetKeyName(0x49, "73");
            this.lstSmiley.Images.SetKeyName(0x4a, "74");
            this.lstSmiley.Images.SetKeyName(0x4b, "75");
            this.lstSmiley.Images.SetKeyName(0x4c, "76");
            this.lstSmiley.Images.SetKeyName(0x4d, "77");
            this.lstSmiley.Images.SetKeyName(0x4e, "78");
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x15, 0x15);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = ":)";
            this.pictureBox1.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            base.Controls.Add(this.pictureBox1);
            base.ForeColor = SystemColors.ControlDark;
            base.Name = "CtrlSelectSmiley";
            base.Padding = new Padding(2);
            base.Size = new Size(0x132, 0xdf);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }

        private void InitPictureBox()
        {
            int count = lstSmiley.Images.Count;
            // Holds one more box than there are images. The last box gets no image and an empty
            // Tag.
            CtrlSelectSmiley.PictList = new PictureBox[count + 1];            

            for (int i = 0; i <= count; i++)
            {
                CtrlSelectSmiley.PictList[i] = new PictureBox();
                
                if (i != count)
                {
                    CtrlSelectSmiley.PictList[i].Image = lstSmiley.Images[i];                    
                }
                
                CtrlSelectSmiley.PictList[i].BorderStyle = BorderStyle.None;
                CtrlSelectSmiley.PictList[i].Size = new Size(IMG_SIZE, IMG_SIZE);
                // Lay out a grid ten cells wide, each cell 20 px (19 px image plus 1 px gap). For
                // example, i = 23 lands at (60, 40).
                CtrlSelectSmiley.PictList[i].Location = new Point(20 * (i % 10), 20 * (i / 10));
                CtrlSelectSmiley.PictList[i].Name = "pictSmiley" + i.ToString();
                // Tag holds the typed shortcut of the default smiley at the same index. The image
                // list and the smiley list must stay in the same order.
                CtrlSelectSmiley.PictList[i].Tag = (i != count) ? SmileyList.Instance.getDefaultByIndex(i).Char : "";

                CtrlSelectSmiley.PictList[i].MouseEnter += CtrlSelect_MouseEnter;
                CtrlSelectSmiley.PictList[i].MouseLeave += CtrlSelect_MouseLeave;
                CtrlSelectSmiley.PictList[i].MouseClick += CtrlSelect_MouseClick;
            }
            // Size the control to fit the grid minus the trailing gap. With 79 images that is 199
            // × 159 (8 rows).
            this.Size = new Size(20 * 10 - 1, 20 * (count / 10 + 1) - 1);
            // Setting the minimum and maximum to the same size keeps the control from being
            // resized away from the grid.
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
        }

        private void AddPictureBox()
        {
            foreach (PictureBox p in CtrlSelectSmiley.PictList)
            {
                this.Controls.Add(p);
            }
        }

        public Image getImage(string shorcut)
        {
            int index = SmileyList.Instance.getIndexByShorcut(shorcut);

            // Returns null for any index outside the image list, including negative ones.
            if (index >= 0 && index < lstSmiley.Images.Count)
            {
                return lstSmiley.Images[index];
            }
            else
            {
                return null;
            }
        }

        public Image getImage(int index)
        {
            if (index >= 0 && index < this.lstSmiley.Images.Count)
            {
                return this.lstSmiley.Images[index];
            }
            else
            {
                return null;
            }
        }

        private void CtrlSelect_MouseEnter(object sender, EventArgs e)
        {
            // Clear the previous outline first so only one box is outlined at a time.
            if (this.selectedpicturebox != null)
            {
                this.selectedpicturebox.BorderStyle = BorderStyle.None;
            }

            if (sender is PictureBox)
            {
                this.selectedpicturebox = sender as PictureBox;
                (sender as PictureBox).BorderStyle = BorderStyle.FixedSingle;
            }
        }

        private void CtrlSelect_MouseLeave(object sender, EventArgs e)
        {
            if (sender is PictureBox)
            {
                (sender as PictureBox).BorderStyle = BorderStyle.None;
            }
        }

        private void CtrlSelect_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox picture = sender as PictureBox;
            if (picture != null && this.SelectSmiley != null)
            {
                // The image keys are the box numbers; Tag holds the shortcut.
                this.SelectSmiley(this, this.lstSmiley.Images.IndexOfKey(Array.IndexOf(CtrlSelectSmiley.PictList, picture).ToString()), picture.Image, picture.Tag.ToString());
            }
        }
    }
}
