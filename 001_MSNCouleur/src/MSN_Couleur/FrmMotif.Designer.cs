namespace MSN_Couleur
{
    partial class FrmMotif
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabLettre = new System.Windows.Forms.TabPage();
            this.lstLettre = new System.Windows.Forms.ListBox();
            this.tabVisage = new System.Windows.Forms.TabPage();
            this.lstVisage = new System.Windows.Forms.ListBox();
            this.tabMotif = new System.Windows.Forms.TabPage();
            this.lstMotif = new System.Windows.Forms.ListBox();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabLettre.SuspendLayout();
            this.tabVisage.SuspendLayout();
            this.tabMotif.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabLettre);
            this.tabControl1.Controls.Add(this.tabVisage);
            this.tabControl1.Controls.Add(this.tabMotif);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(420, 260);
            this.tabControl1.TabIndex = 0;
            // 
            // tabLettre
            // 
            this.tabLettre.Controls.Add(this.lstLettre);
            this.tabLettre.Location = new System.Drawing.Point(4, 22);
            this.tabLettre.Name = "tabLettre";
            this.tabLettre.Padding = new System.Windows.Forms.Padding(3);
            this.tabLettre.Size = new System.Drawing.Size(412, 234);
            this.tabLettre.TabIndex = 0;
            this.tabLettre.Text = "Lettres";
            this.tabLettre.UseVisualStyleBackColor = true;
            // 
            // lstLettre
            // 
            this.lstLettre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstLettre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lstLettre.IntegralHeight = false;
            this.lstLettre.ColumnWidth = 50;
            this.lstLettre.MultiColumn = true;
            this.lstLettre.Name = "lstLettre";
            this.lstLettre.TabIndex = 0;
            this.lstLettre.Click += new System.EventHandler(this.lstElement_Click);
            // 
            // tabVisage
            // 
            this.tabVisage.Controls.Add(this.lstVisage);
            this.tabVisage.Location = new System.Drawing.Point(4, 22);
            this.tabVisage.Name = "tabVisage";
            this.tabVisage.Padding = new System.Windows.Forms.Padding(3);
            this.tabVisage.Size = new System.Drawing.Size(412, 234);
            this.tabVisage.TabIndex = 1;
            this.tabVisage.Text = "Visages";
            this.tabVisage.UseVisualStyleBackColor = true;
            // 
            // lstVisage
            // 
            this.lstVisage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstVisage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lstVisage.IntegralHeight = false;
            this.lstVisage.Name = "lstVisage";
            this.lstVisage.TabIndex = 0;
            this.lstVisage.Click += new System.EventHandler(this.lstElement_Click);
            // 
            // tabMotif
            // 
            this.tabMotif.Controls.Add(this.lstMotif);
            this.tabMotif.Location = new System.Drawing.Point(4, 22);
            this.tabMotif.Name = "tabMotif";
            this.tabMotif.Padding = new System.Windows.Forms.Padding(3);
            this.tabMotif.Size = new System.Drawing.Size(412, 234);
            this.tabMotif.TabIndex = 2;
            this.tabMotif.Text = "Motifs";
            this.tabMotif.UseVisualStyleBackColor = true;
            // 
            // lstMotif
            // 
            this.lstMotif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMotif.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lstMotif.IntegralHeight = false;
            this.lstMotif.Name = "lstMotif";
            this.lstMotif.TabIndex = 0;
            this.lstMotif.Click += new System.EventHandler(this.lstElement_Click);
            // 
            // lblCopyright
            // 
            this.lblCopyright.Location = new System.Drawing.Point(12, 278);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(420, 30);
            this.lblCopyright.TabIndex = 1;
            // 
            // FrmMotif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 314);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblCopyright);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmMotif";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Motifs";
            this.Load += new System.EventHandler(this.FrmMotif_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabLettre.ResumeLayout(false);
            this.tabVisage.ResumeLayout(false);
            this.tabMotif.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabLettre;
        private System.Windows.Forms.ListBox lstLettre;
        private System.Windows.Forms.TabPage tabVisage;
        private System.Windows.Forms.ListBox lstVisage;
        private System.Windows.Forms.TabPage tabMotif;
        private System.Windows.Forms.ListBox lstMotif;
        private System.Windows.Forms.Label lblCopyright;
    }
}
