namespace MSN_Couleur
{
    partial class FrmMSNCouleur
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.formatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtPseudo = new System.Windows.Forms.TextBox();
            this.cboLeet = new System.Windows.Forms.ComboBox();
            this.butPreviewDeco = new System.Windows.Forms.Button();
            this.butInsertSmiley = new System.Windows.Forms.Button();
            this.butModif = new System.Windows.Forms.Button();
            this.ctrlSelectSmiley1 = new MSN_Couleur.CtrlSelectSmiley();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPredefinit = new System.Windows.Forms.TabPage();
            this.label35 = new System.Windows.Forms.Label();
            this.cboTheme = new System.Windows.Forms.ComboBox();
            this.lblLoadPredefinit = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lstPredefinit = new MSN_Couleur.Graphic.CtrlRichTextList();
            this.tab3D = new System.Windows.Forms.TabPage();
            this.label49 = new System.Windows.Forms.Label();
            this.cbo3DColor = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbo3DChar = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chk3DUnikStyle = new System.Windows.Forms.CheckBox();
            this.chk3DUnikFond = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.col3DTexte = new MSN_Couleur.CtrlSelectColorAdv();
            this.label36 = new System.Windows.Forms.Label();
            this.col3DFond = new MSN_Couleur.CtrlSelectColorAdv();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txt3DGauche = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.col3DGaucheTexte = new MSN_Couleur.CtrlSelectColorAdv();
            this.label39 = new System.Windows.Forms.Label();
            this.col3DGaucheFond = new MSN_Couleur.CtrlSelectColorAdv();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txt3DMilieu = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.col3DMilieuTexte = new MSN_Couleur.CtrlSelectColorAdv();
            this.label44 = new System.Windows.Forms.Label();
            this.col3DMilieuFond = new MSN_Couleur.CtrlSelectColorAdv();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txt3DDroite = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.col3DDroiteTexte = new MSN_Couleur.CtrlSelectColorAdv();
            this.label37 = new System.Windows.Forms.Label();
            this.col3DDroiteFond = new MSN_Couleur.CtrlSelectColorAdv();
            this.tabLettre = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtLettres = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.colLettreTexte = new MSN_Couleur.CtrlSelectColorAdv();
            this.label15 = new System.Windows.Forms.Label();
            this.colLettreFond = new MSN_Couleur.CtrlSelectColorAdv();
            this.label27 = new System.Windows.Forms.Label();
            this.txtLettreAperçu = new System.Windows.Forms.TextBox();
            this.ButLettreAdd = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.lstLettres = new System.Windows.Forms.ListBox();
            this.ButLettreDel = new System.Windows.Forms.Button();
            this.butLettreReset = new System.Windows.Forms.Button();
            this.tabManuel = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtManuelApercu = new System.Windows.Forms.RichTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.colManuelTexte = new MSN_Couleur.CtrlSelectColorAdv();
            this.chkAppliManuelColorTexte = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.colManuelFond = new MSN_Couleur.CtrlSelectColorAdv();
            this.chkAppliManuelColorFond = new System.Windows.Forms.CheckBox();
            this.chkAppliManuelStyle = new System.Windows.Forms.CheckBox();
            this.chkManuelGras = new System.Windows.Forms.CheckBox();
            this.chkManuelItalic = new System.Windows.Forms.CheckBox();
            this.chkManuelSouligne = new System.Windows.Forms.CheckBox();
            this.chkManuelBarre = new System.Windows.Forms.CheckBox();
            this.butManuelAppliStyle = new System.Windows.Forms.Button();
            this.butManuelDeleteStyle = new System.Windows.Forms.Button();
            this.tabMulti = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.cboPalette = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cboOrdre = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cboAlternColor = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.colMultiFond = new MSN_Couleur.CtrlSelectColorAdv();
            this.label29 = new System.Windows.Forms.Label();
            this.lstMultiColor = new System.Windows.Forms.ListBox();
            this.label26 = new System.Windows.Forms.Label();
            this.colMultiAdd = new MSN_Couleur.CtrlSelectColorAdv();
            this.butMultiAdd = new System.Windows.Forms.Button();
            this.butMultiRemove = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.chkMultiGras = new System.Windows.Forms.CheckBox();
            this.chkMultiItalic = new System.Windows.Forms.CheckBox();
            this.chkMultiSouligne = new System.Windows.Forms.CheckBox();
            this.chkMultiBarre = new System.Windows.Forms.CheckBox();
            this.tabDegrade = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.colDegradeTexte1 = new MSN_Couleur.CtrlSelectColorAdv();
            this.label2 = new System.Windows.Forms.Label();
            this.colDegradeTexte2 = new MSN_Couleur.CtrlSelectColorAdv();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.colDegradeFond1 = new MSN_Couleur.CtrlSelectColorAdv();
            this.label3 = new System.Windows.Forms.Label();
            this.colDegradeFond2 = new MSN_Couleur.CtrlSelectColorAdv();
            this.GrpOptAvance = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numMaxLen = new System.Windows.Forms.NumericUpDown();
            this.chkNoLimit = new System.Windows.Forms.CheckBox();
            this.chknbcolor = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.numNbColor = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.lblLastNbColor = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.richTxtPreview = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCodeColor = new System.Windows.Forms.TextBox();
            this.lblNbChars = new System.Windows.Forms.Label();
            this.chkColorDit = new System.Windows.Forms.CheckBox();
            this.chkRemoveDit = new System.Windows.Forms.CheckBox();
            this.butCopier = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPredefinit.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.formatToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(640, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // formatToolStripMenuItem
            // 
            this.formatToolStripMenuItem.Name = "formatToolStripMenuItem";
            this.formatToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.formatToolStripMenuItem.Text = "Format";
            // 
            // txtPseudo
            // 
            this.txtPseudo.Location = new System.Drawing.Point(12, 32);
            this.txtPseudo.Name = "txtPseudo";
            this.txtPseudo.Size = new System.Drawing.Size(250, 20);
            this.txtPseudo.TabIndex = 1;
            this.txtPseudo.TextChanged += new System.EventHandler(this.txtPseudo_TextChanged);
            // 
            // cboLeet
            // 
            this.cboLeet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLeet.Location = new System.Drawing.Point(268, 31);
            this.cboLeet.MaxDropDownItems = 20;
            this.cboLeet.Name = "cboLeet";
            this.cboLeet.Size = new System.Drawing.Size(150, 21);
            this.cboLeet.TabIndex = 2;
            this.cboLeet.SelectedIndexChanged += new System.EventHandler(this.cboLeet_SelectedIndexChanged);
            // 
            // butPreviewDeco
            // 
            this.butPreviewDeco.Location = new System.Drawing.Point(424, 30);
            this.butPreviewDeco.Name = "butPreviewDeco";
            this.butPreviewDeco.Size = new System.Drawing.Size(130, 23);
            this.butPreviewDeco.TabIndex = 3;
            this.butPreviewDeco.Text = "Décorations";
            this.butPreviewDeco.Click += new System.EventHandler(this.butPreviewDeco_Click);
            // 
            // butInsertSmiley
            // 
            this.butInsertSmiley.Location = new System.Drawing.Point(560, 30);
            this.butInsertSmiley.Name = "butInsertSmiley";
            this.butInsertSmiley.Size = new System.Drawing.Size(30, 23);
            this.butInsertSmiley.TabIndex = 4;
            this.butInsertSmiley.Text = ":)";
            this.butInsertSmiley.Click += new System.EventHandler(this.butInsertSmiley_Click);
            // 
            // butModif
            // 
            this.butModif.Location = new System.Drawing.Point(594, 30);
            this.butModif.Name = "butModif";
            this.butModif.Size = new System.Drawing.Size(34, 23);
            this.butModif.TabIndex = 5;
            this.butModif.Text = "★";
            this.butModif.Click += new System.EventHandler(this.butModif_Click);
            // 
            // ctrlSelectSmiley1
            // 
            this.ctrlSelectSmiley1.Location = new System.Drawing.Point(428, 56);
            this.ctrlSelectSmiley1.Name = "ctrlSelectSmiley1";
            this.ctrlSelectSmiley1.TabIndex = 14;
            this.ctrlSelectSmiley1.Visible = false;
            this.ctrlSelectSmiley1.SelectSmiley += new MSN_Couleur.CtrlSelectSmiley.SelectSmileyDelegate(this.ctrlSelectSmiley1_SelectSmiley);
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPredefinit);
            this.tabControl1.Controls.Add(this.tabLettre);
            this.tabControl1.Controls.Add(this.tabMulti);
            this.tabControl1.Controls.Add(this.tabDegrade);
            this.tabControl1.Controls.Add(this.tab3D);
            this.tabControl1.Controls.Add(this.tabManuel);
            this.tabControl1.Location = new System.Drawing.Point(12, 60);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(616, 300);
            this.tabControl1.TabIndex = 6;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPredefinit
            // 
            this.tabPredefinit.Controls.Add(this.label35);
            this.tabPredefinit.Controls.Add(this.cboTheme);
            this.tabPredefinit.Controls.Add(this.lblLoadPredefinit);
            this.tabPredefinit.Controls.Add(this.groupBox4);
            this.tabPredefinit.Location = new System.Drawing.Point(4, 22);
            this.tabPredefinit.Name = "tabPredefinit";
            this.tabPredefinit.Padding = new System.Windows.Forms.Padding(3);
            this.tabPredefinit.Size = new System.Drawing.Size(608, 274);
            this.tabPredefinit.TabIndex = 0;
            this.tabPredefinit.Text = "Prédéfinit";
            this.tabPredefinit.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(6, 9);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(80, 16);
            this.label35.TabIndex = 0;
            this.label35.Text = "Thèmes";
            // 
            // cboTheme
            // 
            this.cboTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTheme.Location = new System.Drawing.Point(92, 6);
            this.cboTheme.Name = "cboTheme";
            this.cboTheme.Size = new System.Drawing.Size(200, 21);
            this.cboTheme.TabIndex = 1;
            this.cboTheme.SelectedIndexChanged += new System.EventHandler(this.cboTheme_SelectedIndexChanged);
            // 
            // lblLoadPredefinit
            // 
            this.lblLoadPredefinit.Location = new System.Drawing.Point(310, 9);
            this.lblLoadPredefinit.Name = "lblLoadPredefinit";
            this.lblLoadPredefinit.Size = new System.Drawing.Size(200, 16);
            this.lblLoadPredefinit.TabIndex = 2;
            this.lblLoadPredefinit.Text = "Chargement...";
            this.lblLoadPredefinit.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lstPredefinit);
            this.groupBox4.Location = new System.Drawing.Point(6, 33);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(596, 235);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Résultat";
            // 
            // lstPredefinit
            // 
            this.lstPredefinit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lstPredefinit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstPredefinit.Name = "lstPredefinit";
            this.lstPredefinit.TabIndex = 0;
            this.lstPredefinit.SelectionChanged += new System.EventHandler(this.lstPredefinit_SelectionChanged);
            // 
            // tabLettre
            // 
            this.tabLettre.Controls.Add(this.label24);
            this.tabLettre.Controls.Add(this.groupBox3);
            this.tabLettre.Controls.Add(this.label10);
            this.tabLettre.Controls.Add(this.lstLettres);
            this.tabLettre.Controls.Add(this.ButLettreDel);
            this.tabLettre.Controls.Add(this.butLettreReset);
            this.tabLettre.Location = new System.Drawing.Point(4, 22);
            this.tabLettre.Name = "tabLettre";
            this.tabLettre.Padding = new System.Windows.Forms.Padding(3);
            this.tabLettre.Size = new System.Drawing.Size(608, 274);
            this.tabLettre.TabIndex = 1;
            this.tabLettre.Text = "Lettre";
            this.tabLettre.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(6, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(596, 30);
            this.label24.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.txtLettres);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.colLettreTexte);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.colLettreFond);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.txtLettreAperçu);
            this.groupBox3.Controls.Add(this.ButLettreAdd);
            this.groupBox3.Location = new System.Drawing.Point(6, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(290, 228);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ajouter un style au groupe de lettres";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(270, 16);
            this.label12.TabIndex = 0;
            this.label12.Text = "Lettres à colorer :";
            // 
            // txtLettres
            // 
            this.txtLettres.Location = new System.Drawing.Point(10, 38);
            this.txtLettres.Name = "txtLettres";
            this.txtLettres.Size = new System.Drawing.Size(270, 20);
            this.txtLettres.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(134, 16);
            this.label14.TabIndex = 2;
            this.label14.Text = "Couleur du texte :";
            // 
            // colLettreTexte
            // 
            this.colLettreTexte.Location = new System.Drawing.Point(150, 68);
            this.colLettreTexte.Name = "colLettreTexte";
            this.colLettreTexte.Size = new System.Drawing.Size(40, 24);
            this.colLettreTexte.TabIndex = 3;
            this.colLettreTexte.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.colLettre_SelectColor);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 102);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(134, 16);
            this.label15.TabIndex = 4;
            this.label15.Text = "Couleur du fond :";
            // 
            // colLettreFond
            // 
            this.colLettreFond.Location = new System.Drawing.Point(150, 98);
            this.colLettreFond.Name = "colLettreFond";
            this.colLettreFond.Size = new System.Drawing.Size(40, 24);
            this.colLettreFond.TabIndex = 5;
            this.colLettreFond.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.colLettre_SelectColor);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 134);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(134, 16);
            this.label27.TabIndex = 6;
            this.label27.Text = "Aperçu :";
            // 
            // txtLettreAperçu
            // 
            this.txtLettreAperçu.BackColor = System.Drawing.Color.White;
            this.txtLettreAperçu.Location = new System.Drawing.Point(150, 130);
            this.txtLettreAperçu.Name = "txtLettreAperçu";
            this.txtLettreAperçu.ReadOnly = true;
            this.txtLettreAperçu.Size = new System.Drawing.Size(130, 20);
            this.txtLettreAperçu.TabIndex = 7;
            this.txtLettreAperçu.Text = "Aperçu";
            // 
            // ButLettreAdd
            // 
            this.ButLettreAdd.Location = new System.Drawing.Point(10, 190);
            this.ButLettreAdd.Name = "ButLettreAdd";
            this.ButLettreAdd.Size = new System.Drawing.Size(270, 26);
            this.ButLettreAdd.TabIndex = 8;
            this.ButLettreAdd.Text = "Ajouter";
            this.ButLettreAdd.Click += new System.EventHandler(this.ButLettreAdd_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(312, 44);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(290, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "Liste des couleurs par lettres :";
            // 
            // lstLettres
            // 
            this.lstLettres.IntegralHeight = false;
            this.lstLettres.Location = new System.Drawing.Point(312, 62);
            this.lstLettres.Name = "lstLettres";
            this.lstLettres.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstLettres.Size = new System.Drawing.Size(290, 170);
            this.lstLettres.TabIndex = 3;
            this.lstLettres.SelectedIndexChanged += new System.EventHandler(this.lstLettres_SelectedIndexChanged);
            // 
            // ButLettreDel
            // 
            this.ButLettreDel.Location = new System.Drawing.Point(312, 240);
            this.ButLettreDel.Name = "ButLettreDel";
            this.ButLettreDel.Size = new System.Drawing.Size(142, 26);
            this.ButLettreDel.TabIndex = 4;
            this.ButLettreDel.Text = "Supprimer";
            this.ButLettreDel.Click += new System.EventHandler(this.ButLettreDel_Click);
            // 
            // butLettreReset
            // 
            this.butLettreReset.Location = new System.Drawing.Point(460, 240);
            this.butLettreReset.Name = "butLettreReset";
            this.butLettreReset.Size = new System.Drawing.Size(142, 26);
            this.butLettreReset.TabIndex = 5;
            this.butLettreReset.Text = "Supprimer le style";
            this.butLettreReset.Click += new System.EventHandler(this.butLettreReset_Click);
            // 
            // tab3D
            // 
            this.tab3D.Controls.Add(this.label49);
            this.tab3D.Controls.Add(this.cbo3DColor);
            this.tab3D.Controls.Add(this.label5);
            this.tab3D.Controls.Add(this.cbo3DChar);
            this.tab3D.Controls.Add(this.groupBox5);
            this.tab3D.Controls.Add(this.groupBox6);
            this.tab3D.Controls.Add(this.groupBox8);
            this.tab3D.Controls.Add(this.groupBox7);
            this.tab3D.Location = new System.Drawing.Point(4, 22);
            this.tab3D.Name = "tab3D";
            this.tab3D.Padding = new System.Windows.Forms.Padding(3);
            this.tab3D.Size = new System.Drawing.Size(608, 274);
            this.tab3D.TabIndex = 4;
            this.tab3D.Text = "3D";
            this.tab3D.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(6, 9);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(100, 16);
            this.label49.TabIndex = 0;
            this.label49.Text = "Couleur :";
            // 
            // cbo3DColor
            // 
            this.cbo3DColor.Location = new System.Drawing.Point(110, 6);
            this.cbo3DColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo3DColor.Name = "cbo3DColor";
            this.cbo3DColor.Size = new System.Drawing.Size(180, 21);
            this.cbo3DColor.TabIndex = 1;
            this.cbo3DColor.SelectedIndexChanged += new System.EventHandler(this.cbo3DColor_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(310, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "Caractères :";
            // 
            // cbo3DChar
            // 
            this.cbo3DChar.Location = new System.Drawing.Point(414, 6);
            this.cbo3DChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo3DChar.Name = "cbo3DChar";
            this.cbo3DChar.Size = new System.Drawing.Size(188, 21);
            this.cbo3DChar.TabIndex = 3;
            this.cbo3DChar.SelectedIndexChanged += new System.EventHandler(this.cbo3DChar_SelectedIndexChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chk3DUnikStyle);
            this.groupBox5.Controls.Add(this.chk3DUnikFond);
            this.groupBox5.Controls.Add(this.label40);
            this.groupBox5.Controls.Add(this.col3DTexte);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.col3DFond);
            this.groupBox5.Location = new System.Drawing.Point(6, 36);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(596, 56);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.Text = "Texte";
            this.groupBox5.TabStop = false;
            // 
            // chk3DUnikStyle
            // 
            this.chk3DUnikStyle.Location = new System.Drawing.Point(10, 22);
            this.chk3DUnikStyle.Name = "chk3DUnikStyle";
            this.chk3DUnikStyle.Size = new System.Drawing.Size(140, 20);
            this.chk3DUnikStyle.TabIndex = 0;
            this.chk3DUnikStyle.Text = "Style unique";
            this.chk3DUnikStyle.CheckedChanged += new System.EventHandler(this.chk3DUnik_CheckedChanged);
            // 
            // chk3DUnikFond
            // 
            this.chk3DUnikFond.Location = new System.Drawing.Point(156, 22);
            this.chk3DUnikFond.Name = "chk3DUnikFond";
            this.chk3DUnikFond.Size = new System.Drawing.Size(140, 20);
            this.chk3DUnikFond.TabIndex = 1;
            this.chk3DUnikFond.Text = "Fond unique";
            this.chk3DUnikFond.CheckedChanged += new System.EventHandler(this.chk3DUnik_CheckedChanged);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(304, 26);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(96, 16);
            this.label40.TabIndex = 2;
            this.label40.Text = "Couleur du texte :";
            // 
            // col3DTexte
            // 
            this.col3DTexte.Location = new System.Drawing.Point(400, 20);
            this.col3DTexte.Name = "col3DTexte";
            this.col3DTexte.Size = new System.Drawing.Size(40, 24);
            this.col3DTexte.TabIndex = 3;
            this.col3DTexte.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.col3D_SelectColor);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(450, 26);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(96, 16);
            this.label36.TabIndex = 4;
            this.label36.Text = "Couleur du fond :";
            // 
            // col3DFond
            // 
            this.col3DFond.Location = new System.Drawing.Point(548, 20);
            this.col3DFond.Name = "col3DFond";
            this.col3DFond.Size = new System.Drawing.Size(40, 24);
            this.col3DFond.TabIndex = 5;
            this.col3DFond.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.col3D_SelectColor);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.txt3DGauche);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.col3DGaucheTexte);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.col3DGaucheFond);
            this.groupBox6.Location = new System.Drawing.Point(6, 98);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(196, 112);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.Text = "Caractère gauche :";
            this.groupBox6.TabStop = false;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(8, 24);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(70, 16);
            this.label41.TabIndex = 0;
            this.label41.Text = "Caractère :";
            // 
            // txt3DGauche
            // 
            this.txt3DGauche.Location = new System.Drawing.Point(84, 20);
            this.txt3DGauche.Name = "txt3DGauche";
            this.txt3DGauche.Size = new System.Drawing.Size(50, 20);
            this.txt3DGauche.TabIndex = 1;
            this.txt3DGauche.TextChanged += new System.EventHandler(this.txt3D_TextChanged);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(8, 54);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(70, 16);
            this.label42.TabIndex = 2;
            this.label42.Text = "Couleur :";
            // 
            // col3DGaucheTexte
            // 
            this.col3DGaucheTexte.Location = new System.Drawing.Point(84, 48);
            this.col3DGaucheTexte.Name = "col3DGaucheTexte";
            this.col3DGaucheTexte.Size = new System.Drawing.Size(40, 24);
            this.col3DGaucheTexte.TabIndex = 3;
            this.col3DGaucheTexte.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.col3D_SelectColor);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(8, 84);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(70, 16);
            this.label39.TabIndex = 4;
            this.label39.Text = "Fond :";
            // 
            // col3DGaucheFond
            // 
            this.col3DGaucheFond.Location = new System.Drawing.Point(84, 78);
            this.col3DGaucheFond.Name = "col3DGaucheFond";
            this.col3DGaucheFond.Size = new System.Drawing.Size(40, 24);
            this.col3DGaucheFond.TabIndex = 5;
            this.col3DGaucheFond.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.col3D_SelectColor);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label45);
            this.groupBox8.Controls.Add(this.txt3DMilieu);
            this.groupBox8.Controls.Add(this.label46);
            this.groupBox8.Controls.Add(this.col3DMilieuTexte);
            this.groupBox8.Controls.Add(this.label44);
            this.groupBox8.Controls.Add(this.col3DMilieuFond);
            this.groupBox8.Location = new System.Drawing.Point(206, 98);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(196, 112);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.Text = "Caractère du milieu :";
            this.groupBox8.TabStop = false;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(8, 24);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(70, 16);
            this.label45.TabIndex = 0;
            this.label45.Text = "Caractère :";
            // 
            // txt3DMilieu
            // 
            this.txt3DMilieu.Location = new System.Drawing.Point(84, 20);
            this.txt3DMilieu.Name = "txt3DMilieu";
            this.txt3DMilieu.Size = new System.Drawing.Size(50, 20);
            this.txt3DMilieu.TabIndex = 1;
            this.txt3DMilieu.TextChanged += new System.EventHandler(this.txt3D_TextChanged);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(8, 54);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(70, 16);
            this.label46.TabIndex = 2;
            this.label46.Text = "Couleur :";
            // 
            // col3DMilieuTexte
            // 
            this.col3DMilieuTexte.Location = new System.Drawing.Point(84, 48);
            this.col3DMilieuTexte.Name = "col3DMilieuTexte";
            this.col3DMilieuTexte.Size = new System.Drawing.Size(40, 24);
            this.col3DMilieuTexte.TabIndex = 3;
            this.col3DMilieuTexte.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.col3D_SelectColor);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(8, 84);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(70, 16);
            this.label44.TabIndex = 4;
            this.label44.Text = "Fond :";
            // 
            // col3DMilieuFond
            // 
            this.col3DMilieuFond.Location = new System.Drawing.Point(84, 78);
            this.col3DMilieuFond.Name = "col3DMilieuFond";
            this.col3DMilieuFond.Size = new System.Drawing.Size(40, 24);
            this.col3DMilieuFond.TabIndex = 5;
            this.col3DMilieuFond.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.col3D_SelectColor);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.txt3DDroite);
            this.groupBox7.Controls.Add(this.label43);
            this.groupBox7.Controls.Add(this.col3DDroiteTexte);
            this.groupBox7.Controls.Add(this.label37);
            this.groupBox7.Controls.Add(this.col3DDroiteFond);
            this.groupBox7.Location = new System.Drawing.Point(406, 98);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(196, 112);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.Text = "Caractère droit :";
            this.groupBox7.TabStop = false;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(8, 24);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(70, 16);
            this.label38.TabIndex = 0;
            this.label38.Text = "Caractère :";
            // 
            // txt3DDroite
            // 
            this.txt3DDroite.Location = new System.Drawing.Point(84, 20);
            this.txt3DDroite.Name = "txt3DDroite";
            this.txt3DDroite.Size = new System.Drawing.Size(50, 20);
            this.txt3DDroite.TabIndex = 1;
            this.txt3DDroite.TextChanged += new System.EventHandler(this.txt3D_TextChanged);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(8, 54);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(70, 16);
            this.label43.TabIndex = 2;
            this.label43.Text = "Couleur :";
            // 
            // col3DDroiteTexte
            // 
            this.col3DDroiteTexte.Location = new System.Drawing.Point(84, 48);
            this.col3DDroiteTexte.Name = "col3DDroiteTexte";
            this.col3DDroiteTexte.Size = new System.Drawing.Size(40, 24);
            this.col3DDroiteTexte.TabIndex = 3;
            this.col3DDroiteTexte.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.col3D_SelectColor);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 84);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(70, 16);
            this.label37.TabIndex = 4;
            this.label37.Text = "Fond :";
            // 
            // col3DDroiteFond
            // 
            this.col3DDroiteFond.Location = new System.Drawing.Point(84, 78);
            this.col3DDroiteFond.Name = "col3DDroiteFond";
            this.col3DDroiteFond.Size = new System.Drawing.Size(40, 24);
            this.col3DDroiteFond.TabIndex = 5;
            this.col3DDroiteFond.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.col3D_SelectColor);
            // 
            // tabManuel
            // 
            this.tabManuel.Controls.Add(this.label13);
            this.tabManuel.Controls.Add(this.label11);
            this.tabManuel.Controls.Add(this.txtManuelApercu);
            this.tabManuel.Controls.Add(this.label17);
            this.tabManuel.Controls.Add(this.colManuelTexte);
            this.tabManuel.Controls.Add(this.chkAppliManuelColorTexte);
            this.tabManuel.Controls.Add(this.label16);
            this.tabManuel.Controls.Add(this.colManuelFond);
            this.tabManuel.Controls.Add(this.chkAppliManuelColorFond);
            this.tabManuel.Controls.Add(this.chkAppliManuelStyle);
            this.tabManuel.Controls.Add(this.chkManuelGras);
            this.tabManuel.Controls.Add(this.chkManuelItalic);
            this.tabManuel.Controls.Add(this.chkManuelSouligne);
            this.tabManuel.Controls.Add(this.chkManuelBarre);
            this.tabManuel.Controls.Add(this.butManuelAppliStyle);
            this.tabManuel.Controls.Add(this.butManuelDeleteStyle);
            this.tabManuel.Location = new System.Drawing.Point(4, 22);
            this.tabManuel.Name = "tabManuel";
            this.tabManuel.Padding = new System.Windows.Forms.Padding(3);
            this.tabManuel.Size = new System.Drawing.Size(608, 274);
            this.tabManuel.TabIndex = 5;
            this.tabManuel.Text = "Manuel";
            this.tabManuel.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(596, 30);
            this.label13.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 38);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(596, 30);
            this.label11.TabIndex = 1;
            // 
            // txtManuelApercu
            // 
            this.txtManuelApercu.BackColor = System.Drawing.Color.White;
            this.txtManuelApercu.HideSelection = false;
            this.txtManuelApercu.Location = new System.Drawing.Point(6, 70);
            this.txtManuelApercu.Name = "txtManuelApercu";
            this.txtManuelApercu.ReadOnly = true;
            this.txtManuelApercu.Size = new System.Drawing.Size(596, 50);
            this.txtManuelApercu.TabIndex = 2;
            this.txtManuelApercu.Text = "";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(6, 134);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 16);
            this.label17.TabIndex = 3;
            this.label17.Text = "Couleur du texte :";
            // 
            // colManuelTexte
            // 
            this.colManuelTexte.Location = new System.Drawing.Point(130, 130);
            this.colManuelTexte.Name = "colManuelTexte";
            this.colManuelTexte.Size = new System.Drawing.Size(40, 24);
            this.colManuelTexte.TabIndex = 4;
            // 
            // chkAppliManuelColorTexte
            // 
            this.chkAppliManuelColorTexte.Checked = true;
            this.chkAppliManuelColorTexte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAppliManuelColorTexte.Location = new System.Drawing.Point(186, 132);
            this.chkAppliManuelColorTexte.Name = "chkAppliManuelColorTexte";
            this.chkAppliManuelColorTexte.Size = new System.Drawing.Size(200, 20);
            this.chkAppliManuelColorTexte.TabIndex = 5;
            this.chkAppliManuelColorTexte.Text = "Appliquer la couleur";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 164);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 16);
            this.label16.TabIndex = 6;
            this.label16.Text = "Couleur du fond :";
            // 
            // colManuelFond
            // 
            this.colManuelFond.Location = new System.Drawing.Point(130, 160);
            this.colManuelFond.Name = "colManuelFond";
            this.colManuelFond.Size = new System.Drawing.Size(40, 24);
            this.colManuelFond.TabIndex = 7;
            // 
            // chkAppliManuelColorFond
            // 
            this.chkAppliManuelColorFond.Location = new System.Drawing.Point(186, 162);
            this.chkAppliManuelColorFond.Name = "chkAppliManuelColorFond";
            this.chkAppliManuelColorFond.Size = new System.Drawing.Size(200, 20);
            this.chkAppliManuelColorFond.TabIndex = 8;
            this.chkAppliManuelColorFond.Text = "Appliquer la couleur";
            // 
            // chkAppliManuelStyle
            // 
            this.chkAppliManuelStyle.Location = new System.Drawing.Point(6, 194);
            this.chkAppliManuelStyle.Name = "chkAppliManuelStyle";
            this.chkAppliManuelStyle.Size = new System.Drawing.Size(174, 20);
            this.chkAppliManuelStyle.TabIndex = 9;
            this.chkAppliManuelStyle.Text = "Appliquer le style";
            // 
            // chkManuelGras
            // 
            this.chkManuelGras.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkManuelGras.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkManuelGras.Location = new System.Drawing.Point(186, 192);
            this.chkManuelGras.Name = "chkManuelGras";
            this.chkManuelGras.Size = new System.Drawing.Size(26, 24);
            this.chkManuelGras.TabIndex = 10;
            this.chkManuelGras.Text = "G";
            this.chkManuelGras.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkManuelItalic
            // 
            this.chkManuelItalic.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkManuelItalic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.chkManuelItalic.Location = new System.Drawing.Point(216, 192);
            this.chkManuelItalic.Name = "chkManuelItalic";
            this.chkManuelItalic.Size = new System.Drawing.Size(26, 24);
            this.chkManuelItalic.TabIndex = 11;
            this.chkManuelItalic.Text = "I";
            this.chkManuelItalic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkManuelSouligne
            // 
            this.chkManuelSouligne.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkManuelSouligne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.chkManuelSouligne.Location = new System.Drawing.Point(246, 192);
            this.chkManuelSouligne.Name = "chkManuelSouligne";
            this.chkManuelSouligne.Size = new System.Drawing.Size(26, 24);
            this.chkManuelSouligne.TabIndex = 12;
            this.chkManuelSouligne.Text = "S";
            this.chkManuelSouligne.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkManuelBarre
            // 
            this.chkManuelBarre.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkManuelBarre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Strikeout);
            this.chkManuelBarre.Location = new System.Drawing.Point(276, 192);
            this.chkManuelBarre.Name = "chkManuelBarre";
            this.chkManuelBarre.Size = new System.Drawing.Size(26, 24);
            this.chkManuelBarre.TabIndex = 13;
            this.chkManuelBarre.Text = "B";
            this.chkManuelBarre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butManuelAppliStyle
            // 
            this.butManuelAppliStyle.Location = new System.Drawing.Point(6, 232);
            this.butManuelAppliStyle.Name = "butManuelAppliStyle";
            this.butManuelAppliStyle.Size = new System.Drawing.Size(200, 28);
            this.butManuelAppliStyle.TabIndex = 14;
            this.butManuelAppliStyle.Text = "Appliquer le style";
            this.butManuelAppliStyle.Click += new System.EventHandler(this.butManuelAppliStyle_Click);
            // 
            // butManuelDeleteStyle
            // 
            this.butManuelDeleteStyle.Location = new System.Drawing.Point(216, 232);
            this.butManuelDeleteStyle.Name = "butManuelDeleteStyle";
            this.butManuelDeleteStyle.Size = new System.Drawing.Size(200, 28);
            this.butManuelDeleteStyle.TabIndex = 15;
            this.butManuelDeleteStyle.Text = "Supprimer le style";
            this.butManuelDeleteStyle.Click += new System.EventHandler(this.butManuelDeleteStyle_Click);
            // 
            // tabMulti
            // 
            this.tabMulti.Controls.Add(this.label30);
            this.tabMulti.Controls.Add(this.cboPalette);
            this.tabMulti.Controls.Add(this.label31);
            this.tabMulti.Controls.Add(this.cboOrdre);
            this.tabMulti.Controls.Add(this.label25);
            this.tabMulti.Controls.Add(this.cboAlternColor);
            this.tabMulti.Controls.Add(this.label28);
            this.tabMulti.Controls.Add(this.colMultiFond);
            this.tabMulti.Controls.Add(this.label29);
            this.tabMulti.Controls.Add(this.lstMultiColor);
            this.tabMulti.Controls.Add(this.label26);
            this.tabMulti.Controls.Add(this.colMultiAdd);
            this.tabMulti.Controls.Add(this.butMultiAdd);
            this.tabMulti.Controls.Add(this.butMultiRemove);
            this.tabMulti.Controls.Add(this.label32);
            this.tabMulti.Controls.Add(this.chkMultiGras);
            this.tabMulti.Controls.Add(this.chkMultiItalic);
            this.tabMulti.Controls.Add(this.chkMultiSouligne);
            this.tabMulti.Controls.Add(this.chkMultiBarre);
            this.tabMulti.Location = new System.Drawing.Point(4, 22);
            this.tabMulti.Name = "tabMulti";
            this.tabMulti.Padding = new System.Windows.Forms.Padding(3);
            this.tabMulti.Size = new System.Drawing.Size(608, 274);
            this.tabMulti.TabIndex = 2;
            this.tabMulti.Text = "Multicolore";
            this.tabMulti.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(6, 9);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 16);
            this.label30.TabIndex = 0;
            this.label30.Text = "Palette";
            // 
            // cboPalette
            // 
            this.cboPalette.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPalette.Location = new System.Drawing.Point(130, 6);
            this.cboPalette.Name = "cboPalette";
            this.cboPalette.Size = new System.Drawing.Size(180, 21);
            this.cboPalette.TabIndex = 1;
            this.cboPalette.SelectedIndexChanged += new System.EventHandler(this.cboPalette_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(6, 37);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(120, 16);
            this.label31.TabIndex = 2;
            this.label31.Text = "Ordre";
            // 
            // cboOrdre
            // 
            this.cboOrdre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrdre.Location = new System.Drawing.Point(130, 34);
            this.cboOrdre.Name = "cboOrdre";
            this.cboOrdre.Size = new System.Drawing.Size(180, 21);
            this.cboOrdre.TabIndex = 3;
            this.cboOrdre.SelectedIndexChanged += new System.EventHandler(this.cboOrdre_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(6, 65);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(120, 16);
            this.label25.TabIndex = 4;
            this.label25.Text = "Alternance";
            // 
            // cboAlternColor
            // 
            this.cboAlternColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlternColor.Location = new System.Drawing.Point(130, 62);
            this.cboAlternColor.Name = "cboAlternColor";
            this.cboAlternColor.Size = new System.Drawing.Size(180, 21);
            this.cboAlternColor.TabIndex = 5;
            this.cboAlternColor.SelectedIndexChanged += new System.EventHandler(this.cboAlternColor_SelectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(6, 95);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(120, 16);
            this.label28.TabIndex = 6;
            this.label28.Text = "Couleur du fond:";
            // 
            // colMultiFond
            // 
            this.colMultiFond.Location = new System.Drawing.Point(130, 90);
            this.colMultiFond.Name = "colMultiFond";
            this.colMultiFond.Size = new System.Drawing.Size(40, 24);
            this.colMultiFond.TabIndex = 7;
            this.colMultiFond.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.colMultiFond_SelectColor);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(330, 9);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(268, 16);
            this.label29.TabIndex = 8;
            this.label29.Text = "Liste des couleurs";
            // 
            // lstMultiColor
            // 
            this.lstMultiColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lstMultiColor.IntegralHeight = false;
            this.lstMultiColor.Location = new System.Drawing.Point(330, 28);
            this.lstMultiColor.Name = "lstMultiColor";
            this.lstMultiColor.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstMultiColor.Size = new System.Drawing.Size(268, 170);
            this.lstMultiColor.TabIndex = 9;
            this.lstMultiColor.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lstMultiColor_DrawItem);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(330, 209);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(124, 16);
            this.label26.TabIndex = 10;
            this.label26.Text = "Ajouter une couleur";
            // 
            // colMultiAdd
            // 
            this.colMultiAdd.Location = new System.Drawing.Point(460, 204);
            this.colMultiAdd.Name = "colMultiAdd";
            this.colMultiAdd.Size = new System.Drawing.Size(40, 24);
            this.colMultiAdd.TabIndex = 11;
            // 
            // butMultiAdd
            // 
            this.butMultiAdd.Location = new System.Drawing.Point(508, 204);
            this.butMultiAdd.Name = "butMultiAdd";
            this.butMultiAdd.Size = new System.Drawing.Size(90, 24);
            this.butMultiAdd.TabIndex = 12;
            this.butMultiAdd.Text = "Ajouter";
            this.butMultiAdd.Click += new System.EventHandler(this.butMultiAdd_Click);
            // 
            // butMultiRemove
            // 
            this.butMultiRemove.Location = new System.Drawing.Point(330, 236);
            this.butMultiRemove.Name = "butMultiRemove";
            this.butMultiRemove.Size = new System.Drawing.Size(268, 24);
            this.butMultiRemove.TabIndex = 13;
            this.butMultiRemove.Text = "Supprimer";
            this.butMultiRemove.Click += new System.EventHandler(this.butMultiRemove_Click);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(6, 127);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(120, 16);
            this.label32.TabIndex = 14;
            this.label32.Text = "Style du pseudo :";
            // 
            // chkMultiGras
            // 
            this.chkMultiGras.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMultiGras.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkMultiGras.Location = new System.Drawing.Point(130, 122);
            this.chkMultiGras.Name = "chkMultiGras";
            this.chkMultiGras.Size = new System.Drawing.Size(26, 24);
            this.chkMultiGras.TabIndex = 15;
            this.chkMultiGras.Text = "G";
            this.chkMultiGras.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMultiGras.CheckedChanged += new System.EventHandler(this.chkMultiStyle_CheckedChanged);
            // 
            // chkMultiItalic
            // 
            this.chkMultiItalic.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMultiItalic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic);
            this.chkMultiItalic.Location = new System.Drawing.Point(160, 122);
            this.chkMultiItalic.Name = "chkMultiItalic";
            this.chkMultiItalic.Size = new System.Drawing.Size(26, 24);
            this.chkMultiItalic.TabIndex = 16;
            this.chkMultiItalic.Text = "I";
            this.chkMultiItalic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMultiItalic.CheckedChanged += new System.EventHandler(this.chkMultiStyle_CheckedChanged);
            // 
            // chkMultiSouligne
            // 
            this.chkMultiSouligne.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMultiSouligne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.chkMultiSouligne.Location = new System.Drawing.Point(190, 122);
            this.chkMultiSouligne.Name = "chkMultiSouligne";
            this.chkMultiSouligne.Size = new System.Drawing.Size(26, 24);
            this.chkMultiSouligne.TabIndex = 17;
            this.chkMultiSouligne.Text = "S";
            this.chkMultiSouligne.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMultiSouligne.CheckedChanged += new System.EventHandler(this.chkMultiStyle_CheckedChanged);
            // 
            // chkMultiBarre
            // 
            this.chkMultiBarre.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkMultiBarre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Strikeout);
            this.chkMultiBarre.Location = new System.Drawing.Point(220, 122);
            this.chkMultiBarre.Name = "chkMultiBarre";
            this.chkMultiBarre.Size = new System.Drawing.Size(26, 24);
            this.chkMultiBarre.TabIndex = 18;
            this.chkMultiBarre.Text = "B";
            this.chkMultiBarre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkMultiBarre.CheckedChanged += new System.EventHandler(this.chkMultiStyle_CheckedChanged);
            // 
            // tabDegrade
            // 
            this.tabDegrade.Controls.Add(this.groupBox1);
            this.tabDegrade.Controls.Add(this.groupBox2);
            this.tabDegrade.Controls.Add(this.GrpOptAvance);
            this.tabDegrade.Location = new System.Drawing.Point(4, 22);
            this.tabDegrade.Name = "tabDegrade";
            this.tabDegrade.Padding = new System.Windows.Forms.Padding(3);
            this.tabDegrade.Size = new System.Drawing.Size(608, 274);
            this.tabDegrade.TabIndex = 3;
            this.tabDegrade.Text = "Dégradé";
            this.tabDegrade.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.colDegradeTexte1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.colDegradeTexte2);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Couleur du texte";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Couleur principale";
            // 
            // colDegradeTexte1
            // 
            this.colDegradeTexte1.Location = new System.Drawing.Point(180, 20);
            this.colDegradeTexte1.Name = "colDegradeTexte1";
            this.colDegradeTexte1.Size = new System.Drawing.Size(40, 24);
            this.colDegradeTexte1.TabIndex = 1;
            this.colDegradeTexte1.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.colDegrade_SelectColor);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Couleur de dégradé";
            // 
            // colDegradeTexte2
            // 
            this.colDegradeTexte2.Location = new System.Drawing.Point(180, 50);
            this.colDegradeTexte2.Name = "colDegradeTexte2";
            this.colDegradeTexte2.Size = new System.Drawing.Size(40, 24);
            this.colDegradeTexte2.TabIndex = 3;
            this.colDegradeTexte2.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.colDegrade_SelectColor);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.colDegradeFond1);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.colDegradeFond2);
            this.groupBox2.Location = new System.Drawing.Point(312, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(290, 84);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Couleur du fond";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Couleur principale";
            // 
            // colDegradeFond1
            // 
            this.colDegradeFond1.Location = new System.Drawing.Point(180, 20);
            this.colDegradeFond1.Name = "colDegradeFond1";
            this.colDegradeFond1.Size = new System.Drawing.Size(40, 24);
            this.colDegradeFond1.TabIndex = 1;
            this.colDegradeFond1.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.colDegrade_SelectColor);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(160, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Couleur de dégradé";
            // 
            // colDegradeFond2
            // 
            this.colDegradeFond2.Location = new System.Drawing.Point(180, 50);
            this.colDegradeFond2.Name = "colDegradeFond2";
            this.colDegradeFond2.Size = new System.Drawing.Size(40, 24);
            this.colDegradeFond2.TabIndex = 3;
            this.colDegradeFond2.SelectColor += new MSN_Couleur.CtrlSelectColorAdv.SelectColorDelegate(this.colDegrade_SelectColor);
            // 
            // GrpOptAvance
            // 
            this.GrpOptAvance.Controls.Add(this.label8);
            this.GrpOptAvance.Controls.Add(this.numMaxLen);
            this.GrpOptAvance.Controls.Add(this.chkNoLimit);
            this.GrpOptAvance.Controls.Add(this.chknbcolor);
            this.GrpOptAvance.Controls.Add(this.label22);
            this.GrpOptAvance.Controls.Add(this.numNbColor);
            this.GrpOptAvance.Controls.Add(this.label23);
            this.GrpOptAvance.Controls.Add(this.lblLastNbColor);
            this.GrpOptAvance.Location = new System.Drawing.Point(6, 96);
            this.GrpOptAvance.Name = "GrpOptAvance";
            this.GrpOptAvance.Size = new System.Drawing.Size(596, 110);
            this.GrpOptAvance.TabIndex = 2;
            this.GrpOptAvance.TabStop = false;
            this.GrpOptAvance.Text = "Options avancées";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(160, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "Longueur maxi";
            // 
            // numMaxLen
            // 
            this.numMaxLen.Location = new System.Drawing.Point(180, 22);
            this.numMaxLen.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numMaxLen.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numMaxLen.Name = "numMaxLen";
            this.numMaxLen.Size = new System.Drawing.Size(60, 20);
            this.numMaxLen.TabIndex = 1;
            this.numMaxLen.Value = new decimal(new int[] { 128, 0, 0, 0 });
            this.numMaxLen.ValueChanged += new System.EventHandler(this.numMaxLen_ValueChanged);
            // 
            // chkNoLimit
            // 
            this.chkNoLimit.Location = new System.Drawing.Point(260, 22);
            this.chkNoLimit.Name = "chkNoLimit";
            this.chkNoLimit.Size = new System.Drawing.Size(300, 20);
            this.chkNoLimit.TabIndex = 2;
            this.chkNoLimit.Text = "Pas de limite de taille";
            this.chkNoLimit.CheckedChanged += new System.EventHandler(this.chkNoLimit_CheckedChanged);
            // 
            // chknbcolor
            // 
            this.chknbcolor.Location = new System.Drawing.Point(10, 52);
            this.chknbcolor.Name = "chknbcolor";
            this.chknbcolor.Size = new System.Drawing.Size(240, 20);
            this.chknbcolor.TabIndex = 3;
            this.chknbcolor.Text = "Limiter le nombre de couleurs";
            this.chknbcolor.CheckedChanged += new System.EventHandler(this.chknbcolor_CheckedChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(260, 54);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(180, 16);
            this.label22.TabIndex = 4;
            this.label22.Text = "Nombre de couleurs maxi:";
            // 
            // numNbColor
            // 
            this.numNbColor.Enabled = false;
            this.numNbColor.Location = new System.Drawing.Point(450, 52);
            this.numNbColor.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numNbColor.Name = "numNbColor";
            this.numNbColor.Size = new System.Drawing.Size(60, 20);
            this.numNbColor.TabIndex = 5;
            this.numNbColor.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.numNbColor.ValueChanged += new System.EventHandler(this.numNbColor_ValueChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 82);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(240, 16);
            this.label23.TabIndex = 6;
            this.label23.Text = "Nombre de couleurs actuel";
            // 
            // lblLastNbColor
            // 
            this.lblLastNbColor.Location = new System.Drawing.Point(260, 82);
            this.lblLastNbColor.Name = "lblLastNbColor";
            this.lblLastNbColor.Size = new System.Drawing.Size(60, 16);
            this.lblLastNbColor.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 366);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(300, 16);
            this.label7.TabIndex = 6;
            this.label7.Text = "Aperçu";
            // 
            // richTxtPreview
            // 
            this.richTxtPreview.BackColor = System.Drawing.Color.White;
            this.richTxtPreview.Location = new System.Drawing.Point(12, 384);
            this.richTxtPreview.Name = "richTxtPreview";
            this.richTxtPreview.ReadOnly = true;
            this.richTxtPreview.Size = new System.Drawing.Size(616, 50);
            this.richTxtPreview.TabIndex = 7;
            this.richTxtPreview.Text = "";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 440);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(616, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "Code";
            // 
            // txtCodeColor
            // 
            this.txtCodeColor.Location = new System.Drawing.Point(12, 458);
            this.txtCodeColor.Multiline = true;
            this.txtCodeColor.Name = "txtCodeColor";
            this.txtCodeColor.ReadOnly = true;
            this.txtCodeColor.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCodeColor.Size = new System.Drawing.Size(500, 60);
            this.txtCodeColor.TabIndex = 9;
            // 
            // lblNbChars
            // 
            this.lblNbChars.Location = new System.Drawing.Point(518, 458);
            this.lblNbChars.Name = "lblNbChars";
            this.lblNbChars.Size = new System.Drawing.Size(110, 16);
            this.lblNbChars.TabIndex = 10;
            // 
            // chkColorDit
            // 
            this.chkColorDit.Location = new System.Drawing.Point(12, 526);
            this.chkColorDit.Name = "chkColorDit";
            this.chkColorDit.Size = new System.Drawing.Size(240, 20);
            this.chkColorDit.TabIndex = 11;
            this.chkColorDit.Text = "Colorer le mot \"dit:\"";
            this.chkColorDit.CheckedChanged += new System.EventHandler(this.chkDit_CheckedChanged);
            // 
            // chkRemoveDit
            // 
            this.chkRemoveDit.Location = new System.Drawing.Point(258, 526);
            this.chkRemoveDit.Name = "chkRemoveDit";
            this.chkRemoveDit.Size = new System.Drawing.Size(254, 20);
            this.chkRemoveDit.TabIndex = 12;
            this.chkRemoveDit.Text = "Masquer le mot \"dit:\"";
            this.chkRemoveDit.CheckedChanged += new System.EventHandler(this.chkDit_CheckedChanged);
            // 
            // butCopier
            // 
            this.butCopier.Location = new System.Drawing.Point(518, 480);
            this.butCopier.Name = "butCopier";
            this.butCopier.Size = new System.Drawing.Size(110, 38);
            this.butCopier.TabIndex = 13;
            this.butCopier.Text = "Copier";
            this.butCopier.Click += new System.EventHandler(this.butCopier_Click);
            // 
            // FrmMSNCouleur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 554);
            this.Controls.Add(this.ctrlSelectSmiley1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.txtPseudo);
            this.Controls.Add(this.cboLeet);
            this.Controls.Add(this.butPreviewDeco);
            this.Controls.Add(this.butInsertSmiley);
            this.Controls.Add(this.butModif);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.richTxtPreview);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtCodeColor);
            this.Controls.Add(this.lblNbChars);
            this.Controls.Add(this.chkColorDit);
            this.Controls.Add(this.chkRemoveDit);
            this.Controls.Add(this.butCopier);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FrmMSNCouleur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MSN Couleur";
            this.Load += new System.EventHandler(this.FrmMSNCouleur_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPredefinit.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem formatToolStripMenuItem;
        private System.Windows.Forms.TextBox txtPseudo;
        private System.Windows.Forms.ComboBox cboLeet;
        private System.Windows.Forms.Button butPreviewDeco;
        private System.Windows.Forms.Button butInsertSmiley;
        private System.Windows.Forms.Button butModif;
        private MSN_Couleur.CtrlSelectSmiley ctrlSelectSmiley1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPredefinit;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cboTheme;
        private System.Windows.Forms.Label lblLoadPredefinit;
        private System.Windows.Forms.GroupBox groupBox4;
        private MSN_Couleur.Graphic.CtrlRichTextList lstPredefinit;
        private System.Windows.Forms.TabPage tabLettre;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtLettres;
        private System.Windows.Forms.Label label14;
        private MSN_Couleur.CtrlSelectColorAdv colLettreTexte;
        private System.Windows.Forms.Label label15;
        private MSN_Couleur.CtrlSelectColorAdv colLettreFond;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtLettreAperçu;
        private System.Windows.Forms.Button ButLettreAdd;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ListBox lstLettres;
        private System.Windows.Forms.Button ButLettreDel;
        private System.Windows.Forms.Button butLettreReset;
        private System.Windows.Forms.TabPage tab3D;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cbo3DColor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbo3DChar;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox chk3DUnikStyle;
        private System.Windows.Forms.CheckBox chk3DUnikFond;
        private System.Windows.Forms.Label label40;
        private MSN_Couleur.CtrlSelectColorAdv col3DTexte;
        private System.Windows.Forms.Label label36;
        private MSN_Couleur.CtrlSelectColorAdv col3DFond;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txt3DGauche;
        private System.Windows.Forms.Label label42;
        private MSN_Couleur.CtrlSelectColorAdv col3DGaucheTexte;
        private System.Windows.Forms.Label label39;
        private MSN_Couleur.CtrlSelectColorAdv col3DGaucheFond;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txt3DMilieu;
        private System.Windows.Forms.Label label46;
        private MSN_Couleur.CtrlSelectColorAdv col3DMilieuTexte;
        private System.Windows.Forms.Label label44;
        private MSN_Couleur.CtrlSelectColorAdv col3DMilieuFond;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txt3DDroite;
        private System.Windows.Forms.Label label43;
        private MSN_Couleur.CtrlSelectColorAdv col3DDroiteTexte;
        private System.Windows.Forms.Label label37;
        private MSN_Couleur.CtrlSelectColorAdv col3DDroiteFond;
        private System.Windows.Forms.TabPage tabManuel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RichTextBox txtManuelApercu;
        private System.Windows.Forms.Label label17;
        private MSN_Couleur.CtrlSelectColorAdv colManuelTexte;
        private System.Windows.Forms.CheckBox chkAppliManuelColorTexte;
        private System.Windows.Forms.Label label16;
        private MSN_Couleur.CtrlSelectColorAdv colManuelFond;
        private System.Windows.Forms.CheckBox chkAppliManuelColorFond;
        private System.Windows.Forms.CheckBox chkAppliManuelStyle;
        private System.Windows.Forms.CheckBox chkManuelGras;
        private System.Windows.Forms.CheckBox chkManuelItalic;
        private System.Windows.Forms.CheckBox chkManuelSouligne;
        private System.Windows.Forms.CheckBox chkManuelBarre;
        private System.Windows.Forms.Button butManuelAppliStyle;
        private System.Windows.Forms.Button butManuelDeleteStyle;
        private System.Windows.Forms.TabPage tabMulti;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cboPalette;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cboOrdre;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboAlternColor;
        private System.Windows.Forms.Label label28;
        private MSN_Couleur.CtrlSelectColorAdv colMultiFond;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ListBox lstMultiColor;
        private System.Windows.Forms.Label label26;
        private MSN_Couleur.CtrlSelectColorAdv colMultiAdd;
        private System.Windows.Forms.Button butMultiAdd;
        private System.Windows.Forms.Button butMultiRemove;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.CheckBox chkMultiGras;
        private System.Windows.Forms.CheckBox chkMultiItalic;
        private System.Windows.Forms.CheckBox chkMultiSouligne;
        private System.Windows.Forms.CheckBox chkMultiBarre;
        private System.Windows.Forms.TabPage tabDegrade;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private MSN_Couleur.CtrlSelectColorAdv colDegradeTexte1;
        private System.Windows.Forms.Label label2;
        private MSN_Couleur.CtrlSelectColorAdv colDegradeTexte2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private MSN_Couleur.CtrlSelectColorAdv colDegradeFond1;
        private System.Windows.Forms.Label label3;
        private MSN_Couleur.CtrlSelectColorAdv colDegradeFond2;
        private System.Windows.Forms.GroupBox GrpOptAvance;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numMaxLen;
        private System.Windows.Forms.CheckBox chkNoLimit;
        private System.Windows.Forms.CheckBox chknbcolor;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown numNbColor;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblLastNbColor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RichTextBox richTxtPreview;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCodeColor;
        private System.Windows.Forms.Label lblNbChars;
        private System.Windows.Forms.CheckBox chkColorDit;
        private System.Windows.Forms.CheckBox chkRemoveDit;
        private System.Windows.Forms.Button butCopier;
    }
}
