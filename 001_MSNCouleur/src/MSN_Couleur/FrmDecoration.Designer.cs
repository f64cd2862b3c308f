namespace MSN_Couleur
{
    partial class FrmDecoration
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
            this.label5 = new System.Windows.Forms.Label();
            this.lstDeco = new System.Windows.Forms.ListBox();
            this.chkIntegration = new System.Windows.Forms.CheckBox();
            this.grpDecoColor = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.colDecoTexte = new MSN_Couleur.CtrlSelectColorAdv();
            this.label19 = new System.Windows.Forms.Label();
            this.colDecoFond = new MSN_Couleur.CtrlSelectColorAdv();
            this.butValid = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.grpDecoColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(360, 16);
            this.label5.TabIndex = 0;
            this.label5.Text = "Décoration";
            // 
            // lstDeco
            // 
            this.lstDeco.IntegralHeight = false;
            this.lstDeco.Location = new System.Drawing.Point(12, 28);
            this.lstDeco.Name = "lstDeco";
            this.lstDeco.Size = new System.Drawing.Size(360, 160);
            this.lstDeco.TabIndex = 1;
            this.lstDeco.DoubleClick += new System.EventHandler(this.butValid_Click);
            // 
            // chkIntegration
            // 
            this.chkIntegration.Location = new System.Drawing.Point(12, 196);
            this.chkIntegration.Name = "chkIntegration";
            this.chkIntegration.Size = new System.Drawing.Size(360, 20);
            this.chkIntegration.TabIndex = 2;
            this.chkIntegration.Text = "Fusionner le style du texte avec la déco";
            // 
            // grpDecoColor
            // 
            this.grpDecoColor.Controls.Add(this.label18);
            this.grpDecoColor.Controls.Add(this.colDecoTexte);
            this.grpDecoColor.Controls.Add(this.label19);
            this.grpDecoColor.Controls.Add(this.colDecoFond);
            this.grpDecoColor.Location = new System.Drawing.Point(12, 222);
            this.grpDecoColor.Name = "grpDecoColor";
            this.grpDecoColor.Size = new System.Drawing.Size(360, 56);
            this.grpDecoColor.TabIndex = 3;
            this.grpDecoColor.TabStop = false;
            this.grpDecoColor.Text = "Couleur";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 16);
            this.label18.TabIndex = 0;
            this.label18.Text = "Couleur du texte:";
            // 
            // colDecoTexte
            // 
            this.colDecoTexte.Location = new System.Drawing.Point(120, 20);
            this.colDecoTexte.Name = "colDecoTexte";
            this.colDecoTexte.Size = new System.Drawing.Size(40, 24);
            this.colDecoTexte.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(190, 26);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 16);
            this.label19.TabIndex = 2;
            this.label19.Text = "Couleur du Fond:";
            // 
            // colDecoFond
            // 
            this.colDecoFond.Location = new System.Drawing.Point(306, 20);
            this.colDecoFond.Name = "colDecoFond";
            this.colDecoFond.Size = new System.Drawing.Size(40, 24);
            this.colDecoFond.TabIndex = 3;
            // 
            // butValid
            // 
            this.butValid.Location = new System.Drawing.Point(216, 288);
            this.butValid.Name = "butValid";
            this.butValid.Size = new System.Drawing.Size(75, 26);
            this.butValid.TabIndex = 4;
            this.butValid.Text = "Valider";
            this.butValid.Click += new System.EventHandler(this.butValid_Click);
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(297, 288);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 26);
            this.butCancel.TabIndex = 5;
            this.butCancel.Text = "Annuler";
            // 
            // FrmDecoration
            // 
            this.AcceptButton = this.butValid;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(384, 326);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lstDeco);
            this.Controls.Add(this.chkIntegration);
            this.Controls.Add(this.grpDecoColor);
            this.Controls.Add(this.butValid);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDecoration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Décoration";
            this.Load += new System.EventHandler(this.FrmDecoration_Load);
            this.grpDecoColor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox lstDeco;
        private System.Windows.Forms.CheckBox chkIntegration;
        private System.Windows.Forms.GroupBox grpDecoColor;
        private System.Windows.Forms.Label label18;
        private MSN_Couleur.CtrlSelectColorAdv colDecoTexte;
        private System.Windows.Forms.Label label19;
        private MSN_Couleur.CtrlSelectColorAdv colDecoFond;
        private System.Windows.Forms.Button butValid;
        private System.Windows.Forms.Button butCancel;
    }
}
