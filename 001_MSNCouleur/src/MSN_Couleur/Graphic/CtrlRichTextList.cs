/*
 * Shows read-only, single-line RichTextBoxes, one per row of a TableLayoutPanel, with at most one
 * highlighted. Add builds a box from RTF and stores its row index in Tag. A mouse press on a box
 * passes that index to Select. Select restores the old box's colour, highlights and disables the
 * new one, moves focus to textBox1 and raises SelectionChanged. Clear disposes every box and then
 * clears the selection through Select.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace MSN_Couleur.Graphic
{
    public partial class CtrlRichTextList : UserControl
    {
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox textBox1;

        /// <summary>
        /// Order matches the table rows, so a box's Tag is also its index in this list.
        /// </summary>
        List<RichTextBox> lstitem = new List<RichTextBox>();

        private Color selectedcolor = SystemColors.MenuHighlight;
        [DefaultValue(typeof(SystemColors), "MenuHighlight")]
        public Color SelectedColor
        {
            get { return selectedcolor; }
            set { selectedcolor = value; }
        }

        private Color unselectedcolor = SystemColors.Control;
        [DefaultValue(typeof(SystemColors), "Control")]
        public Color UnSelectedColor
        {
            get { return unselectedcolor; }
            set { unselectedcolor = value; }
        }

        /// <summary>
        /// -1 means nothing is selected.
        /// </summary>
        int selectedindex = -1;
        public int SelectedIndex
        {
            get
            {
                // A stored index past the end of lstitem is reported as -1.
                if (selectedindex >= lstitem.Count)
                    return -1;
                return selectedindex;
            }
            set
            {
                Select(value);
            }
        }
        
        public RichTextBox SelectedItem
        {
            get
            {
                int index = SelectedIndex;
                if (index < 0)
                    return null;
                return lstitem[index];
            }
            set
            {
                // A box that is not in the list is ignored.
                if (lstitem.Contains(value))
                    Select(lstitem.IndexOf(value));
            }
        }

        public override Color BackColor
        {
            get
            {
                return tableLayoutPanel1.BackColor;
            }
            set
            {
                tableLayoutPanel1.BackColor = value;
            }
        }

        public event EventHandler SelectionChanged;
        public void OnSelectionChanged(object sender, EventArgs e)
        {
            if (SelectionChanged != null)
                SelectionChanged(sender, e);
        }

        
        public CtrlRichTextList()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Reads the table's RowCount, which Add does not change, so it can differ from
        /// lstitem.Count.
        /// </summary>
        public int ItemCount
        {
            get
            {
                return tableLayoutPanel1.RowCount;
            }
            set
            {
                // Docking and auto-scroll are turned off while the row count changes and pending
                // messages are processed before both are restored.
                tableLayoutPanel1.Dock = DockStyle.None;
                tableLayoutPanel1.AutoScroll = false;
                tableLayoutPanel1.RowCount = value;
                Application.DoEvents();
                tableLayoutPanel1.AutoScroll = true;
                tableLayoutPanel1.Dock = DockStyle.Fill;
            }
        }
        public void Clear()
        {
            foreach (RichTextBox rtb in lstitem)
                rtb.Dispose();
            tableLayoutPanel1.Controls.Clear();
            lstitem.Clear();
            // With the list now empty, Select(-1) sets selectedindex to -1 and raises
            // SelectionChanged, unless it was already -1, in which case it returns at once.
            Select(-1);
        }
        public void Add(string rtf)
        {
            // The row index is the count before adding, so the first box goes into row 0.
            int rowindex = lstitem.Count;
            RichTextBox rtb = new RichTextBox();
            rtb.Rtf = rtf;
            rtb.ScrollBars = RichTextBoxScrollBars.None;
            rtb.BorderStyle = BorderStyle.None;
            rtb.BackColor = UnSelectedColor;
            rtb.Multiline = false;
            rtb.WordWrap = false;
            rtb.ReadOnly = true;
            rtb.Cursor = this.Cursor;
            rtb.Dock = DockStyle.Fill;
            rtb.Margin = new Padding(0, 1, 0, 0);
            rtb.DetectUrls = false;

            rtb.MouseDown += new MouseEventHandler(rtb_MouseDown);
            rtb.SelectionChanged += new EventHandler(rtb_SelectionChanged);
            rtb.Tag = rowindex;
            lstitem.Add(rtb);
            tableLayoutPanel1.Controls.Add(rtb, 0, rowindex);
            tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            // A RowStyle is added when none exists yet for this row index. Each row is fixed at
            // 20 pixels.
            if (tableLayoutPanel1.RowStyles.Count <= rowindex)
                tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles[rowindex].SizeType = SizeType.Absolute;
            tableLayoutPanel1.RowStyles[rowindex].Height = 20;
            tableLayoutPanel1.Margin = new Padding(1);
            rtb.Show();
            
        }
        private void Select(int index)
        {

            // Reselecting the current index does nothing and raises no event.
            if (index == selectedindex)
                return;
            if (selectedindex >= 0 && selectedindex < lstitem.Count)
            {
                // The old box is restored only when the new index is valid or the list is empty;
                // otherwise it keeps its highlighted, disabled state.
                if ((index >= 0 && index < lstitem.Count) || lstitem.Count == 0)
                {
                    RichTextBox rtb = lstitem[selectedindex];
                    rtb.BackColor = UnSelectedColor;
                    rtb.Enabled = true;
                }
            }
            if (index >= 0 && index < lstitem.Count)
            {
                selectedindex = index;
                RichTextBox rtb = lstitem[selectedindex];
                rtb.BackColor = SelectedColor;
                rtb.Focus();
                // The selected box is disabled and focus ends on textBox1, so the highlighted box
                // takes no input.
                rtb.Enabled = false;
                textBox1.Focus();
            }
            else
            {
                // An out-of-range index while items exist leaves the selection unchanged with no
                // event: Up at index 0 asks for -1 and is ignored.
                if (lstitem.Count > 0)
                    return;
                selectedindex = -1;
            }
            OnSelectionChanged(this, EventArgs.Empty);
            // Pending window messages, such as repaints from the colour change, are processed
            // before returning.
            Application.DoEvents();
        }



        private void rtb_SelectionChanged(object sender, EventArgs e)
        {
            RichTextBox rtb = (RichTextBox)sender;
        }

        private void rtb_Click(object sender, EventArgs e)
        {
        }

        private void rtb_MouseDown(object sender, MouseEventArgs e)
        {
            RichTextBox rtb = (RichTextBox)sender;
            // Tag holds the row index set in Add.
            int index = (int)rtb.Tag;
            Select(index);
        }

        private void rtb_KeyDown(object sender, KeyEventArgs e)
        {
            // With no selection the index is -1, so Down selects row 0. Steps past either end are
            // dropped by Select: PageUp from 3 asks for -7.
            int index = SelectedIndex;
            switch (e.KeyCode)
            {
                case Keys.Down:
                    Select(index + 1);
                    break;
                case Keys.Up:
                    Select(index - 1);
                    break;
                case Keys.PageDown:
                    Select(index + 10);
                    break;
                case Keys.PageUp:
                    Select(index - 10);
                    break;
                default:
                    // Any other key empties textBox1.
                    textBox1.Text = "";
                    break;
            }
        }

        private void tableLayoutPanel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }
    }
}
