namespace StarterBackgroundChangerUninstall
{
    partial class Uninstall
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button BtnReparer;
        private System.Windows.Forms.Button BtnDesinstaller;
        private System.Windows.Forms.Label LblReparerTitre;
        private System.Windows.Forms.Label LblDesinstallerTitre;
        private System.Windows.Forms.Label LblReparerContent;
        private System.Windows.Forms.Label LblDesinstallerContent;
        private DraraVia.Langues.Language lg;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uninstall));
            this.BtnReparer = new System.Windows.Forms.Button();
            this.BtnDesinstaller = new System.Windows.Forms.Button();
            this.LblReparerTitre = new System.Windows.Forms.Label();
            this.LblDesinstallerTitre = new System.Windows.Forms.Label();
            this.LblReparerContent = new System.Windows.Forms.Label();
            this.LblDesinstallerContent = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BtnReparer
            // 
            this.BtnReparer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnReparer.Image = global::StarterBackgroundChangerUninstall.Properties.Resources._175;
            this.BtnReparer.Location = new System.Drawing.Point(12, 12);
            this.BtnReparer.Name = "BtnReparer";
            this.BtnReparer.Size = new System.Drawing.Size(80, 80);
            this.BtnReparer.TabIndex = 0;
            this.BtnReparer.UseVisualStyleBackColor = true;
            this.BtnReparer.Click += new System.EventHandler(this.BtnReparer_Click);
            // 
            // BtnDesinstaller
            // 
            this.BtnDesinstaller.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.BtnDesinstaller.Image = global::StarterBackgroundChangerUninstall.Properties.Resources._174;
            this.BtnDesinstaller.Location = new System.Drawing.Point(12, 107);
            this.BtnDesinstaller.Name = "BtnDesinstaller";
            this.BtnDesinstaller.Size = new System.Drawing.Size(80, 80);
            this.BtnDesinstaller.TabIndex = 1;
            this.BtnDesinstaller.UseVisualStyleBackColor = true;
            this.BtnDesinstaller.Click += new System.EventHandler(this.BtnDesinstaller_Click);
            // 
            // LblReparerTitre
            // 
            this.LblReparerTitre.AutoSize = true;
            this.LblReparerTitre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblReparerTitre.Location = new System.Drawing.Point(99, 13);
            this.LblReparerTitre.Name = "LblReparerTitre";
            this.LblReparerTitre.Size = new System.Drawing.Size(123, 13);
            this.LblReparerTitre.TabIndex = 2;
            this.LblReparerTitre.Text = "Réparer l\'installation";
            // 
            // LblDesinstallerTitre
            // 
            this.LblDesinstallerTitre.AutoSize = true;
            this.LblDesinstallerTitre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDesinstallerTitre.Location = new System.Drawing.Point(99, 107);
            this.LblDesinstallerTitre.Name = "LblDesinstallerTitre";
            this.LblDesinstallerTitre.Size = new System.Drawing.Size(73, 13);
            this.LblDesinstallerTitre.TabIndex = 3;
            this.LblDesinstallerTitre.Text = "Désinstaller";
            // 
            // LblReparerContent
            // 
            this.LblReparerContent.Location = new System.Drawing.Point(105, 30);
            this.LblReparerContent.Name = "LblReparerContent";
            this.LblReparerContent.Size = new System.Drawing.Size(206, 62);
            this.LblReparerContent.TabIndex = 4;
            this.LblReparerContent.Text = "L\'installation n\'as pas fonctionné correctement?\r\nVous voulez relancer la procéd" +
    "ure d\'installation?";
            // 
            // LblDesinstallerContent
            // 
            this.LblDesinstallerContent.Location = new System.Drawing.Point(108, 128);
            this.LblDesinstallerContent.Name = "LblDesinstallerContent";
            this.LblDesinstallerContent.Size = new System.Drawing.Size(203, 62);
            this.LblDesinstallerContent.TabIndex = 5;
            this.LblDesinstallerContent.Text = "Permet de supprimer de votre Windows toutes les personnalisations paramétrées.";
            // 
            // Uninstall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 199);
            this.Controls.Add(this.LblDesinstallerContent);
            this.Controls.Add(this.LblReparerContent);
            this.Controls.Add(this.LblDesinstallerTitre);
            this.Controls.Add(this.LblReparerTitre);
            this.Controls.Add(this.BtnDesinstaller);
            this.Controls.Add(this.BtnReparer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Uninstall";
            this.Text = "Personnalisation du fond d\'écran";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
