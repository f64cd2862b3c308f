/*
 * The main window keeps one style factory per tab, registered in the tab's Tag and gathered in an
 * AllFactory that passes on the shared inputs: nick, leet converter, decoration and suffix. Only
 * the factory of the visible tab is enabled. When a factory raises OnModify, the form stores the
 * FormattedText as the current result, shows it as RTF in the preview, and converts it with the
 * chosen code generator into the text that gets copied. Load must give the factories their shared
 * inputs before the combo selections start asking for results. The manual tab starts from a copy
 * of the last result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Lantelix.Translation;

namespace MSN_Couleur
{
    /// <summary>
    /// Fenêtre principale : le pseudo passe par la fabrique de l'onglet visible, le résultat est
    /// montré en aperçu et en code du format choisi.
    /// </summary>
    public partial class FrmMSNCouleur : Form
    {
        /// <summary>
        /// Les fabriques de tous les onglets ; chaque onglet porte la sienne dans Tag.
        /// </summary>
        AllFactory factories = new AllFactory();
        /// <summary>
        /// One factory per tab. The constructor stores each one in its tab's Tag, and the tab
        /// handlers read it back from there.
        /// </summary>
        SF_Prédéfinit sfPredefinit = new SF_Prédéfinit();
        SF_LetterColor sfLettre = new SF_LetterColor();
        SFMultiColor sfMulti = new SFMultiColor();
        SF_Dégradé sfDegrade = new SF_Dégradé();
        SF_3D sf3D = new SF_3D();
        SF_ManualColor sfManuel = new SF_ManualColor();

        /// <summary>
        /// The starting generator. In Load, the menu item holding this same instance is the one
        /// drawn checked.
        /// </summary>
        IColorCodeGen codegen = CCG_MSN.Inst;
        /// <summary>
        /// The last text a factory produced. It is converted again when the output format changes,
        /// and it is copied into manual mode when that tab opens.
        /// </summary>
        FormattedText result = new FormattedText();
        /// <summary>
        /// Stays null until Load, and FillPredefinit does nothing while it is null.
        /// </summary>
        Leeter leet;

        /// <summary>
        /// Row i of lstPredefinit shows predefinits[i], so a list index can be used directly to
        /// pick the AutoText.
        /// </summary>
        List<AutoText> predefinits;
        /// <summary>
        /// True while lstPredefinit is being rebuilt, so the selection handler does not change the
        /// factory's formatter during the refill.
        /// </summary>
        bool filling_predefinit;

        public FrmMSNCouleur()
        {
            InitializeComponent();
            tabPredefinit.Tag = sfPredefinit;
            tabLettre.Tag = sfLettre;
            tabMulti.Tag = sfMulti;
            tabDegrade.Tag = sfDegrade;
            tab3D.Tag = sf3D;
            tabManuel.Tag = sfManuel;
            // Every tab page must carry an IStyleFactory in Tag. A tab without one gives a null
            // reference at the event subscription, and a tab with some other object fails the
            // cast.
            foreach (TabPage tab in tabControl1.TabPages)
            {
                IStyleFactory sf = (IStyleFactory)tab.Tag;
                sf.OnModify += new StyleFactoryModifyDelegate(factory_OnModify);
                factories.Add(sf);
            }
        }

        private void FrmMSNCouleur_Load(object sender, EventArgs e)
        {
            Trans.TranslateForm(this, toolTip1);
            // Each menu item keeps its generator in Tag, which formatItem_Click reads back.
            foreach (IColorCodeGen ccg in ColorCodeGenList.List)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(ccg.Name);
                item.Tag = ccg;
                item.Checked = ccg == codegen;
                item.Click += new EventHandler(formatItem_Click);
                formatToolStripMenuItem.DropDownItems.Add(item);
            }
            // Each entry is the sample text Config.LeeterFake passed through one converter, in
            // ListLeeter order, so an index in cboLeet is also an index in ListLeeter.
            foreach (Leeter l in Leeter.ListLeeter)
                cboLeet.Items.Add(l.Conv(Config.LeeterFake).ToString());

            // Leet et Decoration sont donnés avant tout Update d'une fabrique active.
            factories.Leet = leet = Leeter.ListLeeter[0];
            factories.Decoration = new DecorationColor();
            factories.Suffixe = getSuffixe();

            // Entry 0 is a translated label, not a Theme. For that entry, FillPredefinit passes
            // null to getByTheme.
            cboTheme.Items.Add(Trans.GetString("ThemeListAll"));
            // Les thèmes sont connus une fois style.txt lu.
            AutoStyle styles = AutoStyle.Instance;
            foreach (Theme theme in ThemeList.GlobalList)
                cboTheme.Items.Add(theme);

            foreach (PaletteCouleur palette in PaletteCouleurDispo.ListPaletteDispo)
                cboPalette.Items.Add(palette);
            foreach (ColorOrder ordre in ColorOrder.ColorOrderDispo)
                cboOrdre.Items.Add(ordre);
            foreach (AlternColor altern in AlternColor.AlternColorDispo)
                cboAlternColor.Items.Add(altern);
            // Selecting the first entry of each list gives the multicolour factory a starting
            // palette, order and colour transform.
            cboPalette.SelectedIndex = 0;
            cboOrdre.SelectedIndex = 0;
            cboAlternColor.SelectedIndex = 0;

            foreach (Defined3D preset in Defined3D.lst3D)
                cbo3DColor.Items.Add(Trans.GetString(preset.Name));
            foreach (Defined3DChar preset in Defined3DChar.lst3D)
                cbo3DChar.Items.Add(string.Format("{0}a{1}{2}{0}b{1}", preset.CharLeft, preset.CharRight, preset.CharMiddle));
            // Items were added in lst3D order, so the default index selects the matching preset in
            // the handlers, which index lst3D directly.
            cbo3DColor.SelectedIndex = Defined3D.DEFAULT_IDX;
            cbo3DChar.SelectedIndex = Defined3DChar.DEFAULT_IDX;

            butPreviewDeco.Text = Trans.GetString("Decoration");
            // Setting the nick updates the factories. FillPredefinit still does nothing here
            // because no theme is selected yet; the theme selection two lines below fills the
            // list.
            txtPseudo.Text = Trans.GetString("ConfDefNick");
            cboLeet.SelectedIndex = 0;
            cboTheme.SelectedIndex = 0;
            // No tab change has happened yet, so the handler is called directly to enable the
            // visible tab's factory and get a first result.
            tabControl1_SelectedIndexChanged(this, EventArgs.Empty);
        }

        #region Partie commune

        private void txtPseudo_TextChanged(object sender, EventArgs e)
        {
            // The predefined list is rebuilt because each of its rows shows the current nick.
            factories.Pseudo = txtPseudo.Text;
            FillPredefinit();
        }

        private void butPreviewDeco_Click(object sender, EventArgs e)
        {
            using (FrmDecoration frm = new FrmDecoration())
            {
                // Cancelling keeps the previous decoration. On OK, the button shows the new
                // decoration's text.
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                factories.Decoration = frm.Decoration;
                butPreviewDeco.Text = frm.Decoration.Text.ToString();
            }
        }

        private void butInsertSmiley_Click(object sender, EventArgs e)
        {
            ctrlSelectSmiley1.Visible = !ctrlSelectSmiley1.Visible;
        }

        private void ctrlSelectSmiley1_SelectSmiley(CtrlSelectSmiley sender, int Index, Image preview, string shorcut)
        {
            ctrlSelectSmiley1.Visible = false;
            // SelectedText replaces the selection, or inserts at the caret, and the resulting text
            // change goes through txtPseudo_TextChanged.
            txtPseudo.SelectedText = shorcut;
        }

        private void butModif_Click(object sender, EventArgs e)
        {
            using (FrmMotif frm = new FrmMotif())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                    txtPseudo.SelectedText = frm.Motif;
            }
        }

        private void cboLeet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index maps to ListLeeter because Load filled cboLeet in that order.
            leet = Leeter.ListLeeter[cboLeet.SelectedIndex];
            factories.Leet = leet;
            FillPredefinit();
        }

        private void chkDit_CheckedChanged(object sender, EventArgs e)
        {
            factories.Suffixe = getSuffixe();
        }

        /// <summary>
        /// Style de ce qui suit le pseudo ("dit:") : en blanc s'il est masqué, dans la couleur de
        /// la fin du pseudo s'il est coloré, sinon sans style.
        /// </summary>
        private StyledText getSuffixe()
        {
            // The checks run in this order, so chkRemoveDit wins when both boxes are checked.
            if (chkRemoveDit.Checked)
                return new StyledText(new ColorIndex(0), ColorIndex.Default);
            if (chkColorDit.Checked)
                return null;
            return new StyledText();
        }

        /// <summary>
        /// Seule la fabrique de l'onglet visible est active ; elle donne le résultat.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Everything is disabled first and then the selected factory is enabled. In the
            // reverse order, the chosen factory would end up disabled too.
            factories.Enabled = false;
            IStyleFactory sf = (IStyleFactory)tabControl1.SelectedTab.Tag;
            sf.Enabled = true;
            // Le mode manuel part du résultat de l'onglet quitté.
            if (sf == sfManuel)
                sfManuel.setFormatted(new FormattedText(result));
            else
                sf.Update();
        }

        private void factory_OnModify(IStyleFactory sender, FormattedText text)
        {
            // Gradient and manual tabs have extra displays, which are updated before the common
            // result display.
            if (sender == sfDegrade)
                lblLastNbColor.Text = sfDegrade.LastNbColor.ToString();
            if (sender == sfManuel)
                txtManuelApercu.Rtf = CCG_RTF.Inst.Convert(text);
            ShowResult(text);
        }

        private void ShowResult(FormattedText text)
        {
            // The result is kept so that a format change or the manual tab can reuse it without
            // asking a factory again.
            result = text;
            richTxtPreview.Rtf = CCG_RTF.Inst.Convert(text);
            txtCodeColor.Text = codegen.Convert(text);
            // The count is the length of the generated code, not of the nick.
            lblNbChars.Text = txtCodeColor.Text.Length + " " + Trans.GetString("FrmMSNCouleur.NbChars");
        }

        private void formatItem_Click(object sender, EventArgs e)
        {
            // Only the clicked item stays checked. The stored result is then converted again with
            // the new generator.
            foreach (ToolStripMenuItem item in formatToolStripMenuItem.DropDownItems)
                item.Checked = item == sender;
            codegen = (IColorCodeGen)((ToolStripMenuItem)sender).Tag;
            ShowResult(result);
        }

        private void butCopier_Click(object sender, EventArgs e)
        {
            string[] errors = codegen.LastErrors;
            // The generator reported problems with its conversion; answering anything other than
            // Yes cancels the copy.
            if (errors != null && errors.Length > 0)
            {
                string message = string.Format(Trans.GetString("ERROR_CODE.message"), codegen.Name) + Environment.NewLine
                    + string.Join(Environment.NewLine, errors) + Environment.NewLine
                    + Trans.GetString("ERROR_CODE.message2");
                if (MessageBox.Show(message, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
            }
            // Clipboard.SetText rejects an empty string, so empty code clears the clipboard
            // instead.
            if (txtCodeColor.Text.Length > 0)
                Clipboard.SetText(txtCodeColor.Text);
            else
                Clipboard.Clear();
        }

        #endregion

        #region Onglet Prédéfinit

        private void cboTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPredefinit();
        }

        /// <summary>
        /// Une ligne par style du thème choisi, avec le pseudo courant ; le style choisi reste
        /// sélectionné.
        /// </summary>
        private void FillPredefinit()
        {
            // Nothing is done until Load has set a converter and a theme is selected.
            if (leet == null || cboTheme.SelectedIndex < 0)
                return;
            // If the user is typing in the nick box, focus is given back to it after the rebuild.
            bool typing = txtPseudo.Focused;
            filling_predefinit = true;
            lblLoadPredefinit.Visible = true;
            predefinits = AutoStyle.Instance.getByTheme(cboTheme.SelectedItem as Theme);
            lstPredefinit.Clear();
            lstPredefinit.ItemCount = predefinits.Count;
            // The nick is converted once by the current leet converter, and every AutoText then
            // styles that same converted text for its row.
            FormattedText pseudo = leet.Conv((FormattedText)txtPseudo.Text);
            foreach (AutoText at in predefinits)
                lstPredefinit.Add(CCG_RTF.Inst.Convert(at.Text(pseudo)));
            // IndexOf returns -1 when the current formatter is null or not in this theme, leaving
            // no row selected. The filling flag stops that from clearing the factory's formatter.
            lstPredefinit.SelectedIndex = predefinits.IndexOf(sfPredefinit.CurrentFormatter as AutoText);
            lblLoadPredefinit.Visible = false;
            filling_predefinit = false;
            if (typing)
                txtPseudo.Focus();
        }

        private void lstPredefinit_SelectionChanged(object sender, EventArgs e)
        {
            if (filling_predefinit)
                return;
            int index = lstPredefinit.SelectedIndex;
            // A cleared selection (-1) removes the formatter from the factory.
            sfPredefinit.CurrentFormatter = index >= 0 ? predefinits[index] : null;
        }

        #endregion

        #region Onglet Lettre

        private StyledText LettreStyle()
        {
            return new StyledText(colLettreTexte.SelectedColorIndex, colLettreFond.SelectedColorIndex);
        }

        private void ShowLettreStyle(StyledText style)
        {
            // Default colours fall back to the system window colours in the sample box.
            txtLettreAperçu.ForeColor = style.Front.isDefault ? SystemColors.WindowText : style.Front.Color;
            txtLettreAperçu.BackColor = style.Back.isDefault ? SystemColors.Window : style.Back.Color;
        }

        private void colLettre_SelectColor(CtrlSelectColorAdv sender, int Index, Color Color)
        {
            ShowLettreStyle(LettreStyle());
        }

        private void lstLettres_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstLettres.SelectedItem != null)
                ShowLettreStyle(((LettersStyle)lstLettres.SelectedItem).Style);
        }

        /// <summary>
        /// La liste est donnée de nouveau à la fabrique : un ajout seul ne recalcule pas.
        /// </summary>
        private void ButLettreAdd_Click(object sender, EventArgs e)
        {
            // The same object goes into both the list box and the factory list, so deleting it
            // later by reference removes it from both.
            LettersStyle letters = new LettersStyle(txtLettres.Text, LettreStyle());
            lstLettres.Items.Add(letters);
            sfLettre.LetterStyleList.Add(letters);
            sfLettre.LetterStyleList = sfLettre.LetterStyleList;
        }

        private void ButLettreDel_Click(object sender, EventArgs e)
        {
            // The selection is copied first, because removing items changes
            // lstLettres.SelectedItems while it would be enumerated.
            foreach (LettersStyle letters in new List<object>(lstLettres.SelectedItems.Cast<object>()))
            {
                lstLettres.Items.Remove(letters);
                sfLettre.LetterStyleList.Remove(letters);
            }
            // As for an add, assigning the list again makes the factory recompute.
            sfLettre.LetterStyleList = sfLettre.LetterStyleList;
        }

        private void butLettreReset_Click(object sender, EventArgs e)
        {
            lstLettres.Items.Clear();
            // Both lists are emptied together, and the factory's style is reset.
            sfLettre.LetterStyleList.Clear();
            sfLettre.ResetStyle();
        }

        #endregion

        #region Onglet Multicolore

        private void cboPalette_SelectedIndexChanged(object sender, EventArgs e)
        {
            PaletteCouleur palette = (PaletteCouleur)cboPalette.SelectedItem;
            sfMulti.Palette = palette;
            // The list box is rebuilt from the palette's own colours after each palette change,
            // add or remove.
            lstMultiColor.Items.Clear();
            foreach (ColorIndex color in palette)
                lstMultiColor.Items.Add(color);
            // Seule la palette de l'utilisateur se modifie.
            butMultiAdd.Enabled = butMultiRemove.Enabled = palette is PaletteCouleurPerso;
        }

        private void cboOrdre_SelectedIndexChanged(object sender, EventArgs e)
        {
            sfMulti.Ordre = (ColorOrder)cboOrdre.SelectedItem;
        }

        private void cboAlternColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            sfMulti.Transformer = (AlternColor)cboAlternColor.SelectedItem;
        }

        /// <summary>
        /// Le style de base du pseudo : couleur du fond et style du texte.
        /// </summary>
        private void colMultiFond_SelectColor(CtrlSelectColorAdv sender, int Index, Color Color)
        {
            // The text colour stays default; only the background and the four style flags come
            // from the controls.
            StyledText defaut = new StyledText(ColorIndex.Default, colMultiFond.SelectedColorIndex);
            defaut.Gras = chkMultiGras.Checked;
            defaut.Italic = chkMultiItalic.Checked;
            defaut.Souligné = chkMultiSouligne.Checked;
            defaut.Barré = chkMultiBarre.Checked;
            sfMulti.Defaut = defaut;
        }

        private void chkMultiStyle_CheckedChanged(object sender, EventArgs e)
        {
            // The style checkboxes reuse the colour handler, so Defaut is built in one place.
            colMultiFond_SelectColor(colMultiFond, colMultiFond.SelectedIndex, colMultiFond.SelectedColor);
        }

        private void butMultiAdd_Click(object sender, EventArgs e)
        {
            ((PaletteCouleur)cboPalette.SelectedItem).Add(colMultiAdd.SelectedColorIndex);
            // Running the palette handler again refreshes the list and assigns the modified
            // palette to the factory again.
            cboPalette_SelectedIndexChanged(sender, e);
        }

        private void butMultiRemove_Click(object sender, EventArgs e)
        {
            PaletteCouleur palette = (PaletteCouleur)cboPalette.SelectedItem;
            // The loop enumerates the list box and removes from the palette, a separate
            // collection; the list is rebuilt afterwards.
            foreach (ColorIndex color in lstMultiColor.SelectedItems)
                palette.Remove(color);
            cboPalette_SelectedIndexChanged(sender, e);
        }

        private void lstMultiColor_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                ColorIndex color = (ColorIndex)lstMultiColor.Items[e.Index];
                using (Brush brush = new SolidBrush(color.Color))
                    e.Graphics.FillRectangle(brush, e.Bounds.X + 2, e.Bounds.Y + 1, 30, e.Bounds.Height - 2);
                // A colour with a palette index shows that index. Otherwise it shows its HTML
                // form, such as "#FF8000" for RGB 255, 128, 0.
                string name = color.Index >= 0 ? color.Index.ToString() : ColorTranslator.ToHtml(color.Color);
                using (Brush brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(name, e.Font, brush, e.Bounds.X + 36, e.Bounds.Y);
            }
            e.DrawFocusRectangle();
        }

        #endregion

        #region Onglet Dégradé

        private void colDegrade_SelectColor(CtrlSelectColorAdv sender, int Index, Color Color)
        {
            // Both ends of the gradient are rebuilt whichever of the four pickers changed.
            sfDegrade.Color1 = new StyledText(colDegradeTexte1.SelectedColorIndex, colDegradeFond1.SelectedColorIndex);
            sfDegrade.Color2 = new StyledText(colDegradeTexte2.SelectedColorIndex, colDegradeFond2.SelectedColorIndex);
        }

        private void numMaxLen_ValueChanged(object sender, EventArgs e)
        {
            sfDegrade.MaxLen = (int)numMaxLen.Value;
        }

        private void chkNoLimit_CheckedChanged(object sender, EventArgs e)
        {
            // With no limit, the length box is greyed out and the factory is told to ignore
            // MaxLen.
            numMaxLen.Enabled = !chkNoLimit.Checked;
            sfDegrade.EnableNoMaxLen = chkNoLimit.Checked;
        }

        private void chknbcolor_CheckedChanged(object sender, EventArgs e)
        {
            // The colour-count box is usable only while the option is checked.
            numNbColor.Enabled = chknbcolor.Checked;
            sfDegrade.EnableNbColor = chknbcolor.Checked;
        }

        private void numNbColor_ValueChanged(object sender, EventArgs e)
        {
            sfDegrade.NbColor = (int)numNbColor.Value;
        }

        #endregion

        #region Onglet 3D

        /// <summary>
        /// Set while a colour preset is copied into the controls, so their change handlers do not
        /// push partial values to the factory.
        /// </summary>
        bool loading_3d;

        /// <summary>
        /// Le préréglage va tel quel à la fabrique ; les groupes le montrent pour le modifier.
        /// </summary>
        private void cbo3DColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo items were added in lst3D order, so the index selects the preset directly.
            Defined3D preset = Defined3D.lst3D[cbo3DColor.SelectedIndex];
            loading_3d = true;
            col3DTexte.SelectColorIndex(preset.ColorText.Front);
            col3DFond.SelectColorIndex(preset.ColorText.Back);
            col3DGaucheTexte.SelectColorIndex(preset.ColorLeft.Front);
            col3DGaucheFond.SelectColorIndex(preset.ColorLeft.Back);
            col3DMilieuTexte.SelectColorIndex(preset.ColorMiddle.Front);
            col3DMilieuFond.SelectColorIndex(preset.ColorMiddle.Back);
            col3DDroiteTexte.SelectColorIndex(preset.ColorRight.Front);
            col3DDroiteFond.SelectColorIndex(preset.ColorRight.Back);
            chk3DUnikStyle.Checked = preset.UnikStyle;
            chk3DUnikFond.Checked = preset.UnikBack;
            loading_3d = false;
            // After the controls are loaded, the preset goes to the factory as a whole.
            sf3D.UnikStyle = preset.UnikStyle;
            sf3D.UnikBack = preset.UnikBack;
            sf3D.ColorLeft = preset.ColorLeft;
            sf3D.ColorMiddle = preset.ColorMiddle;
            sf3D.ColorRight = preset.ColorRight;
            sf3D.ColorText = preset.ColorText;
        }

        private void cbo3DChar_SelectedIndexChanged(object sender, EventArgs e)
        {
            Defined3DChar preset = Defined3DChar.lst3D[cbo3DChar.SelectedIndex];
            // Each assignment goes through txt3D_TextChanged, which passes that character string
            // on to the factory.
            txt3DGauche.Text = preset.CharLeft;
            txt3DMilieu.Text = preset.CharMiddle;
            txt3DDroite.Text = preset.CharRight;
        }

        private void txt3D_TextChanged(object sender, EventArgs e)
        {
            // This is a shared handler: any sender other than the left or middle box is treated as
            // the right box.
            if (sender == txt3DGauche)
                sf3D.CharLeft = txt3DGauche.Text;
            else if (sender == txt3DMilieu)
                sf3D.CharMiddle = txt3DMilieu.Text;
            else
                sf3D.CharRight = txt3DDroite.Text;
        }

        private void chk3DUnik_CheckedChanged(object sender, EventArgs e)
        {
            if (loading_3d)
                return;
            sf3D.UnikStyle = chk3DUnikStyle.Checked;
            sf3D.UnikBack = chk3DUnikFond.Checked;
        }

        private void col3D_SelectColor(CtrlSelectColorAdv sender, int Index, Color Color)
        {
            if (loading_3d)
                return;
            sf3D.ColorLeft = new StyledText(col3DGaucheTexte.SelectedColorIndex, col3DGaucheFond.SelectedColorIndex);
            sf3D.ColorMiddle = new StyledText(col3DMilieuTexte.SelectedColorIndex, col3DMilieuFond.SelectedColorIndex);
            sf3D.ColorRight = new StyledText(col3DDroiteTexte.SelectedColorIndex, col3DDroiteFond.SelectedColorIndex);
            sf3D.ColorText = new StyledText(col3DTexte.SelectedColorIndex, col3DFond.SelectedColorIndex);
        }

        #endregion

        #region Onglet Manuel

        /// <summary>
        /// Position dans le texte stylisé, où un smiley compte pour un, d'une position de l'aperçu,
        /// où il compte pour ses caractères.
        /// </summary>
        private int ManuelPosition(int position)
        {
            // Example: the text is "a", a smiley ":)" and "b", and the preview position is 3.
            // After "a", position is 2 and units is 1. After the smiley, position is 0 and units
            // is 2. The loop then stops and returns 2. A position inside the smiley also returns
            // 2, so the whole smiley is counted.
            int units = 0;
            foreach (CharType c in sfManuel.Formatted)
            {
                if (position <= 0)
                    break;
                position -= c.Char.Length;
                units += c.IsSmiley ? 1 : c.Char.Length;
            }
            return units;
        }

        private void butManuelAppliStyle_Click(object sender, EventArgs e)
        {
            StyledText format = new StyledText(colManuelTexte.SelectedColorIndex, colManuelFond.SelectedColorIndex);
            format.Gras = chkManuelGras.Checked;
            format.Italic = chkManuelItalic.Checked;
            format.Souligné = chkManuelSouligne.Checked;
            format.Barré = chkManuelBarre.Checked;
            // The start and end of the selection are converted separately, and the length is their
            // difference in styled-text units.
            int start = ManuelPosition(txtManuelApercu.SelectionStart);
            int end = ManuelPosition(txtManuelApercu.SelectionStart + txtManuelApercu.SelectionLength);
            sfManuel.AppliFormat(format, start, end - start, chkAppliManuelColorTexte.Checked, chkAppliManuelColorFond.Checked, chkAppliManuelStyle.Checked);
        }

        private void butManuelDeleteStyle_Click(object sender, EventArgs e)
        {
            // A default style with all three apply flags set is written over the whole text, from
            // 0 to its converted length.
            sfManuel.AppliFormat(new StyledText(), 0, ManuelPosition(txtManuelApercu.TextLength), true, true, true);
        }

        #endregion
    }
}
