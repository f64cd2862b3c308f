/*
 * Shows a fixed-size grid of smiley images, one borderless picture box per image in the designer
 * image list plus one trailing empty box. When a box is clicked it raises SelectSmiley with that
 * box's image index, image and shortcut text. The constructor runs the designer setup first, then
 * builds the boxes, then adds them, because the grid needs the loaded image count. Hovering draws
 * a border on one box at a time. The getImage overloads look up images by index or shortcut
 * without using the grid.
 */
namespace MSN_Couleur
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using MSN_Couleur.Motif;

    public class CtrlSelectSmiley : UserControl
    {
        /// <summary>
        /// Index is the image-list position of the clicked box, or -1 for a box with no image key;
        /// preview and shorcut come from the box's Image and Tag.
        /// </summary>
        public delegate void SelectSmileyDelegate(CtrlSelectSmiley sender, int Index, Image preview, string shorcut);

        private ImageList lstSmiley;

        private IContainer components = null;
        private PictureBox pictureBox1;
        private const int IMG_SIZE = 19;
        private const int IMG_MARGIN = 0;
        private const int IMG_SEP = 1;
        /// <summary>
        /// Static, so every instance shares it; each constructor replaces it with its own boxes,
        /// and the static constructor fills it once before any other instance is built.
        /// </summary>
        private static PictureBox[] PictList;
        /// <summary>
        /// Box currently drawn with a border; MouseEnter clears it before marking the newly entered
        /// one.
        /// </summary>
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
            this.lstSmiley.Images.SetKeyName(16, "16");
            this.lstSmiley.Images.SetKeyName(17, "17");
            this.lstSmiley.Images.SetKeyName(18, "18");
            this.lstSmiley.Images.SetKeyName(19, "19");
            this.lstSmiley.Images.SetKeyName(20, "20");
            this.lstSmiley.Images.SetKeyName(21, "21");
            this.lstSmiley.Images.SetKeyName(22, "22");
            this.lstSmiley.Images.SetKeyName(23, "23");
            this.lstSmiley.Images.SetKeyName(24, "24");
            this.lstSmiley.Images.SetKeyName(25, "25");
            this.lstSmiley.Images.SetKeyName(26, "26");
            this.lstSmiley.Images.SetKeyName(27, "27");
            this.lstSmiley.Images.SetKeyName(28, "28");
            this.lstSmiley.Images.SetKeyName(29, "29");
            this.lstSmiley.Images.SetKeyName(30, "30");
            this.lstSmiley.Images.SetKeyName(31, "31");
            this.lstSmiley.Images.SetKeyName(32, "32");
            this.lstSmiley.Images.SetKeyName(33, "33");
            this.lstSmiley.Images.SetKeyName(34, "34");
            this.lstSmiley.Images.SetKeyName(35, "35");
            this.lstSmiley.Images.SetKeyName(36, "36");
            this.lstSmiley.Images.SetKeyName(37, "37");
            this.lstSmiley.Images.SetKeyName(38, "38");
            this.lstSmiley.Images.SetKeyName(39, "39");
            this.lstSmiley.Images.SetKeyName(40, "40");
            this.lstSmiley.Images.SetKeyName(41, "41");
            this.lstSmiley.Images.SetKeyName(42, "42");
            this.lstSmiley.Images.SetKeyName(43, "43");
            this.lstSmiley.Images.SetKeyName(44, "44");
            this.lstSmiley.Images.SetKeyName(45, "45");
            this.lstSmiley.Images.SetKeyName(46, "46");
            this.lstSmiley.Images.SetKeyName(47, "47");
            this.lstSmiley.Images.SetKeyName(48, "48");
            this.lstSmiley.Images.SetKeyName(49, "49");
            this.lstSmiley.Images.SetKeyName(50, "50");
            this.lstSmiley.Images.SetKeyName(51, "51");
            this.lstSmiley.Images.SetKeyName(52, "52");
            this.lstSmiley.Images.SetKeyName(53, "53");
            this.lstSmiley.Images.SetKeyName(54, "54");
            this.lstSmiley.Images.SetKeyName(55, "55");
            this.lstSmiley.Images.SetKeyName(56, "56");
            this.lstSmiley.Images.SetKeyName(57, "57");
            this.lstSmiley.Images.SetKeyName(58, "58");
            this.lstSmiley.Images.SetKeyName(59, "59");
            this.lstSmiley.Images.SetKeyName(60, "60");
            this.lstSmiley.Images.SetKeyName(61, "61");
            this.lstSmiley.Images.SetKeyName(62, "62");
            this.lstSmiley.Images.SetKeyName(63, "63");
            this.lstSmiley.Images.SetKeyName(64, "64");
            this.lstSmiley.Images.SetKeyName(65, "65");
            this.lstSmiley.Images.SetKeyName(66, "66");
            this.lstSmiley.Images.SetKeyName(67, "67");
            this.lstSmiley.Images.SetKeyName(68, "68");
            this.lstSmiley.Images.SetKeyName(69, "69");
            this.lstSmiley.Images.SetKeyName(70, "70");
            this.lstSmiley.Images.SetKeyName(71, "71");
            this.lstSmiley.Images.SetKeyName(72, "72");
            this.lstSmiley.Images.SetKeyName(73, "73");
            this.lstSmiley.Images.SetKeyName(74, "74");
            this.lstSmiley.Images.SetKeyName(75, "75");
            this.lstSmiley.Images.SetKeyName(76, "76");
            this.lstSmiley.Images.SetKeyName(77, "77");
            this.lstSmiley.Images.SetKeyName(78, "78");
            this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(21, 21);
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
            base.Size = new Size(306, 223);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }

        private void InitPictureBox()
        {
            int count = lstSmiley.Images.Count;
            // One slot past the last image: that box gets no image and an empty Tag.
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
                // Boxes sit on a 20-pixel pitch (IMG_SIZE 19 plus IMG_SEP 1), ten per row; box 23
                // lands in column 3, row 2, at (60, 40).
                CtrlSelectSmiley.PictList[i].Location = new Point(20 * (i % 10), 20 * (i / 10));
                CtrlSelectSmiley.PictList[i].Name = "pictSmiley" + i.ToString();
                CtrlSelectSmiley.PictList[i].Tag = (i != count) ? SmileyList.Instance.getDefaultByIndex(i).Char : "";

                CtrlSelectSmiley.PictList[i].MouseEnter += CtrlSelect_MouseEnter;
                CtrlSelectSmiley.PictList[i].MouseLeave += CtrlSelect_MouseLeave;
                CtrlSelectSmiley.PictList[i].MouseClick += CtrlSelect_MouseClick;
            }
            // Sized to fit exactly the rows the boxes need: with 79 images, 80 boxes give 79/10+1
            // = 8 rows, so 199 by 159, and the last box at y 140 still fits; pinning min and max
            // stops the grid being resized.
            this.Size = new Size(20 * 10 - 1, 20 * (count / 10 + 1) - 1);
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

            // Any index outside the loaded images, negative included, yields null rather than
            // throwing.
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

        /// <summary>
        /// The box number is its position in the shared PictList, mapped to an image through the
        /// string keys; the trailing empty box has no key, so IndexOfKey gives -1 for it.
        /// </summary>
        private void CtrlSelect_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox picture = sender as PictureBox;
            // With no subscribers the click is ignored.
            if (picture != null && this.SelectSmiley != null)
            {
                // The image keys are the box numbers; Tag holds the shortcut.
                this.SelectSmiley(this, this.lstSmiley.Images.IndexOfKey(Array.IndexOf(CtrlSelectSmiley.PictList, picture).ToString()), picture.Image, picture.Tag.ToString());
            }
        }
    }
}
