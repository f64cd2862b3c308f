namespace MSN_Couleur
{
    partial class CtrlSelectColorAdv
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictSelectColor = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictSelectColor)).BeginInit();
            this.SuspendLayout();
            // 
            // pictSelectColor
            // 
            this.pictSelectColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictSelectColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictSelectColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictSelectColor.Location = new System.Drawing.Point(0, 0);
            this.pictSelectColor.Name = "pictSelectColor";
            this.pictSelectColor.Size = new System.Drawing.Size(40, 24);
            this.pictSelectColor.TabIndex = 2;
            this.pictSelectColor.TabStop = false;
            this.pictSelectColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictSelectColor_MouseDown);
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.toolTip1.IsBalloon = true;
            // 
            // CtrlSelectColorAdv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictSelectColor);
            this.Name = "CtrlSelectColorAdv";
            this.Size = new System.Drawing.Size(40, 24);
            this.EnabledChanged += new System.EventHandler(this.CtrlSelectColorAdv_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pictSelectColor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictSelectColor;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
