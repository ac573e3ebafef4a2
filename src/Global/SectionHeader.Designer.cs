namespace Oraculo.Global
{
    partial class SectionHeader
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBreadcrumb = new System.Windows.Forms.Panel();
            this.labelBreadcrumb = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.labelVersion = new System.Windows.Forms.Label();
            this.LabelTitle = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.panelBreadcrumb.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBreadcrumb
            // 
            this.panelBreadcrumb.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelBreadcrumb.Controls.Add(this.labelBreadcrumb);
            this.panelBreadcrumb.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBreadcrumb.Location = new System.Drawing.Point(0, 96);
            this.panelBreadcrumb.Margin = new System.Windows.Forms.Padding(0);
            this.panelBreadcrumb.Name = "panelBreadcrumb";
            this.panelBreadcrumb.Size = new System.Drawing.Size(640, 23);
            this.panelBreadcrumb.TabIndex = 9;
            // 
            // labelBreadcrumb
            // 
            this.labelBreadcrumb.AutoSize = true;
            this.labelBreadcrumb.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBreadcrumb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelBreadcrumb.Location = new System.Drawing.Point(20, 5);
            this.labelBreadcrumb.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelBreadcrumb.Name = "labelBreadcrumb";
            this.labelBreadcrumb.Size = new System.Drawing.Size(35, 13);
            this.labelBreadcrumb.TabIndex = 16;
            this.labelBreadcrumb.Text = "Início";
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.White;
            this.panelTitle.Controls.Add(this.labelVersion);
            this.panelTitle.Controls.Add(this.LabelTitle);
            this.panelTitle.Controls.Add(this.pictureBoxLogo);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Margin = new System.Windows.Forms.Padding(0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(640, 96);
            this.panelTitle.TabIndex = 8;
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersion.Location = new System.Drawing.Point(102, 53);
            this.labelVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(59, 15);
            this.labelVersion.TabIndex = 15;
            this.labelVersion.Text = "Versão 1.0";
            // 
            // LabelTitle
            // 
            this.LabelTitle.AutoSize = true;
            this.LabelTitle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitle.Location = new System.Drawing.Point(98, 28);
            this.LabelTitle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LabelTitle.Name = "LabelTitle";
            this.LabelTitle.Size = new System.Drawing.Size(168, 25);
            this.LabelTitle.TabIndex = 13;
            this.LabelTitle.Text = "Oráculo Estatístico";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = Properties.Resources.logo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(20, 0);
            this.pictureBoxLogo.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(76, 96);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 14;
            this.pictureBoxLogo.TabStop = false;
            // 
            // SectionHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelBreadcrumb);
            this.Controls.Add(this.panelTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SectionHeader";
            this.Size = new System.Drawing.Size(640, 119);
            this.panelBreadcrumb.ResumeLayout(false);
            this.panelBreadcrumb.PerformLayout();
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBreadcrumb;
        private System.Windows.Forms.Label labelBreadcrumb;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label LabelTitle;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
    }
}
