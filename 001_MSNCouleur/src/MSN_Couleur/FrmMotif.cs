using System;
using System.Windows.Forms;
using Lantelix.Translation;

namespace MSN_Couleur
{
    /// <summary>
    /// Choix d'un élément à insérer dans le pseudo : lettres des alphabets, visages ou motifs.
    /// </summary>
    public partial class FrmMotif : Form
    {
        private string motif;

        /// <summary>
        /// L'élément choisi ; null si la fenêtre est fermée sans choix.
        /// </summary>
        public string Motif
        {
            get { return motif; }
        }

        public FrmMotif()
        {
            InitializeComponent();
            foreach (AlphabetLetters group in AlphabetList.Instance)
            {
                if (group.Header.Char != null)
                    lstLettre.Items.Add(group.Header.Char);
                foreach (CharType letter in group.LetterList)
                    lstLettre.Items.Add(letter.Char);
            }
            foreach (CharType visage in VisageList.Instance)
                lstVisage.Items.Add(visage.Char);
            foreach (CharType element in MotifList.Instance)
                lstMotif.Items.Add(element.Char);
        }

        private void FrmMotif_Load(object sender, EventArgs e)
        {
            Trans.TranslateForm(this);
        }

        private void lstElement_Click(object sender, EventArgs e)
        {
            ListBox list = (ListBox)sender;
            if (list.SelectedItem == null)
                return;
            motif = (string)list.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
