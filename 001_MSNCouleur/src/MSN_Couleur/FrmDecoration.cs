/*
 * Lists the decorations of DecorationItem.Instance, preselects the first, and on validation builds
 * a DecorationColor from the chosen pair, the text and background colours and the integration
 * checkbox, then sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using Lantelix.Translation;

namespace MSN_Couleur
{
    /// <summary>
    /// Choix d'une décoration de deco.txt et de ses couleurs.
    /// </summary>
    public partial class FrmDecoration : Form
    {
        private DecorationColor decoration;

        /// <summary>
        /// La décoration validée ; null tant que rien n'est validé.
        /// </summary>
        public DecorationColor Decoration
        {
            get { return decoration; }
        }

        public FrmDecoration()
        {
            InitializeComponent();
            foreach (DualText deco in DecorationItem.Instance)
                lstDeco.Items.Add(deco);
            // Guarded because setting SelectedIndex 0 on an empty list throws.
            if (lstDeco.Items.Count > 0)
                lstDeco.SelectedIndex = 0;
        }

        private void FrmDecoration_Load(object sender, EventArgs e)
        {
            Trans.TranslateForm(this);
        }

        private void butValid_Click(object sender, EventArgs e)
        {
            // With an empty list SelectedItem is null, so the decoration's pair is null.
            decoration = new DecorationColor((DualText)lstDeco.SelectedItem,
                new StyledText(colDecoTexte.SelectedColorIndex, colDecoFond.SelectedColorIndex), chkIntegration.Checked);
            DialogResult = DialogResult.OK;
        }
    }
}
