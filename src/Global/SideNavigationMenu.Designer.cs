namespace Oraculo.Global
{
    partial class SideNavigationMenu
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
            this.components = new System.ComponentModel.Container();
            this.SideMenu = new System.Windows.Forms.Panel();
            this.About = new System.Windows.Forms.Panel();
            this.AboutLabel = new System.Windows.Forms.Label();
            this.AboutImage = new System.Windows.Forms.PictureBox();
            this.SelectedMenuItem = new System.Windows.Forms.Panel();
            this.Report = new System.Windows.Forms.Panel();
            this.ReportLabel = new System.Windows.Forms.Label();
            this.ReportImage = new System.Windows.Forms.PictureBox();
            this.Menu = new System.Windows.Forms.Panel();
            this.MenuIcon = new System.Windows.Forms.PictureBox();
            this.Analyze = new System.Windows.Forms.Panel();
            this.AnalyzeLabel = new System.Windows.Forms.Label();
            this.AnalyzeImage = new System.Windows.Forms.PictureBox();
            this.Data = new System.Windows.Forms.Panel();
            this.DataLabel = new System.Windows.Forms.Label();
            this.DataImage = new System.Windows.Forms.PictureBox();
            this.Home = new System.Windows.Forms.Panel();
            this.HomeLabel = new System.Windows.Forms.Label();
            this.HomeImage = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SideMenu.SuspendLayout();
            this.About.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AboutImage)).BeginInit();
            this.Report.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportImage)).BeginInit();
            this.Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuIcon)).BeginInit();
            this.Analyze.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyzeImage)).BeginInit();
            this.Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataImage)).BeginInit();
            this.Home.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HomeImage)).BeginInit();
            this.SuspendLayout();
            // 
            // SideMenu
            // 
            this.SideMenu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SideMenu.Controls.Add(this.SelectedMenuItem);
            this.SideMenu.Controls.Add(this.About);
            this.SideMenu.Controls.Add(this.Report);
            this.SideMenu.Controls.Add(this.Menu);
            this.SideMenu.Controls.Add(this.Analyze);
            this.SideMenu.Controls.Add(this.Data);
            this.SideMenu.Controls.Add(this.Home);
            this.SideMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.SideMenu.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SideMenu.Location = new System.Drawing.Point(0, 0);
            this.SideMenu.Name = "SideMenu";
            this.SideMenu.Size = new System.Drawing.Size(240, 450);
            this.SideMenu.TabIndex = 1;
            // 
            // About
            // 
            this.About.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.About.Controls.Add(this.AboutLabel);
            this.About.Controls.Add(this.AboutImage);
            this.About.Location = new System.Drawing.Point(0, 240);
            this.About.Name = "About";
            this.About.Size = new System.Drawing.Size(240, 48);
            this.About.TabIndex = 11;
            this.toolTip1.SetToolTip(this.About, "Sobre");
            this.About.Click += new System.EventHandler(this.MenuItemClick);
            this.About.MouseEnter += new System.EventHandler(this.MenuItemMouseEnter);
            this.About.MouseLeave += new System.EventHandler(this.MenuItemMouseLeave);
            // 
            // AboutLabel
            // 
            this.AboutLabel.AutoSize = true;
            this.AboutLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AboutLabel.Location = new System.Drawing.Point(48, 16);
            this.AboutLabel.Name = "AboutLabel";
            this.AboutLabel.Size = new System.Drawing.Size(43, 17);
            this.AboutLabel.TabIndex = 5;
            this.AboutLabel.Text = "Sobre";
            this.AboutLabel.Click += new System.EventHandler(this.MenuLabelItemClick);
            this.AboutLabel.MouseEnter += new System.EventHandler(this.MenuLabelItemMouseEnter);
            this.AboutLabel.MouseLeave += new System.EventHandler(this.MenuLabelItemMouseLeave);
            // 
            // AboutImage
            // 
            this.AboutImage.Image = global::Oraculo.Properties.Resources.about_flat;
            this.AboutImage.Location = new System.Drawing.Point(16, 16);
            this.AboutImage.Name = "AboutImage";
            this.AboutImage.Size = new System.Drawing.Size(16, 16);
            this.AboutImage.TabIndex = 3;
            this.AboutImage.TabStop = false;
            this.toolTip1.SetToolTip(this.AboutImage, "Sobre");
            this.AboutImage.Click += new System.EventHandler(this.MenuImageItemClick);
            this.AboutImage.MouseEnter += new System.EventHandler(this.MenuImageItemMouseEnter);
            this.AboutImage.MouseLeave += new System.EventHandler(this.MenuImageItemMouseLeave);
            // 
            // SelectedMenuItem
            // 
            this.SelectedMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.SelectedMenuItem.Location = new System.Drawing.Point(0, 233);
            this.SelectedMenuItem.Name = "SelectedMenuItem";
            this.SelectedMenuItem.Size = new System.Drawing.Size(4, 32);
            this.SelectedMenuItem.TabIndex = 4;
            // 
            // Report
            // 
            this.Report.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Report.Controls.Add(this.ReportLabel);
            this.Report.Controls.Add(this.ReportImage);
            this.Report.Location = new System.Drawing.Point(0, 192);
            this.Report.Name = "Report";
            this.Report.Size = new System.Drawing.Size(240, 48);
            this.Report.TabIndex = 10;
            this.toolTip1.SetToolTip(this.Report, "Relatório");
            this.Report.Click += new System.EventHandler(this.MenuItemClick);
            this.Report.MouseEnter += new System.EventHandler(this.MenuItemMouseEnter);
            this.Report.MouseLeave += new System.EventHandler(this.MenuItemMouseLeave);
            // 
            // ReportLabel
            // 
            this.ReportLabel.AutoSize = true;
            this.ReportLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportLabel.Location = new System.Drawing.Point(48, 16);
            this.ReportLabel.Name = "ReportLabel";
            this.ReportLabel.Size = new System.Drawing.Size(61, 17);
            this.ReportLabel.TabIndex = 5;
            this.ReportLabel.Text = "Relatório";
            this.ReportLabel.Click += new System.EventHandler(this.MenuLabelItemClick);
            this.ReportLabel.MouseEnter += new System.EventHandler(this.MenuLabelItemMouseEnter);
            this.ReportLabel.MouseLeave += new System.EventHandler(this.MenuLabelItemMouseLeave);
            // 
            // ReportImage
            // 
            this.ReportImage.Image = global::Oraculo.Properties.Resources.report_flat;
            this.ReportImage.Location = new System.Drawing.Point(16, 16);
            this.ReportImage.Name = "ReportImage";
            this.ReportImage.Size = new System.Drawing.Size(16, 16);
            this.ReportImage.TabIndex = 3;
            this.ReportImage.TabStop = false;
            this.toolTip1.SetToolTip(this.ReportImage, "Relatório");
            this.ReportImage.Click += new System.EventHandler(this.MenuImageItemClick);
            this.ReportImage.MouseEnter += new System.EventHandler(this.MenuImageItemMouseEnter);
            this.ReportImage.MouseLeave += new System.EventHandler(this.MenuImageItemMouseLeave);
            // 
            // Menu
            // 
            this.Menu.Controls.Add(this.MenuIcon);
            this.Menu.Location = new System.Drawing.Point(0, 0);
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(48, 48);
            this.Menu.TabIndex = 8;
            this.toolTip1.SetToolTip(this.Menu, "Menu");
            this.Menu.Click += new System.EventHandler(this.MenuMouseClick);
            this.Menu.MouseEnter += new System.EventHandler(this.MenuItemMouseEnter);
            this.Menu.MouseLeave += new System.EventHandler(this.MenuItemMouseLeave);
            // 
            // MenuIcon
            // 
            this.MenuIcon.Image = global::Oraculo.Properties.Resources.menu_flat;
            this.MenuIcon.Location = new System.Drawing.Point(16, 16);
            this.MenuIcon.Name = "MenuIcon";
            this.MenuIcon.Size = new System.Drawing.Size(16, 16);
            this.MenuIcon.TabIndex = 6;
            this.MenuIcon.TabStop = false;
            this.toolTip1.SetToolTip(this.MenuIcon, "Menu");
            this.MenuIcon.Click += new System.EventHandler(this.MenuMouseClick);
            this.MenuIcon.MouseEnter += new System.EventHandler(this.MenuImageItemMouseEnter);
            this.MenuIcon.MouseLeave += new System.EventHandler(this.MenuImageItemMouseLeave);
            // 
            // Analyze
            // 
            this.Analyze.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Analyze.Controls.Add(this.AnalyzeLabel);
            this.Analyze.Controls.Add(this.AnalyzeImage);
            this.Analyze.Location = new System.Drawing.Point(0, 144);
            this.Analyze.Name = "Analyze";
            this.Analyze.Size = new System.Drawing.Size(240, 48);
            this.Analyze.TabIndex = 6;
            this.toolTip1.SetToolTip(this.Analyze, "Analisar");
            this.Analyze.Click += new System.EventHandler(this.MenuItemClick);
            this.Analyze.MouseEnter += new System.EventHandler(this.MenuItemMouseEnter);
            this.Analyze.MouseLeave += new System.EventHandler(this.MenuItemMouseLeave);
            // 
            // AnalyzeLabel
            // 
            this.AnalyzeLabel.AutoSize = true;
            this.AnalyzeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AnalyzeLabel.Location = new System.Drawing.Point(48, 16);
            this.AnalyzeLabel.Name = "AnalyzeLabel";
            this.AnalyzeLabel.Size = new System.Drawing.Size(54, 17);
            this.AnalyzeLabel.TabIndex = 5;
            this.AnalyzeLabel.Text = "Analisar";
            this.AnalyzeLabel.Click += new System.EventHandler(this.MenuLabelItemClick);
            this.AnalyzeLabel.MouseEnter += new System.EventHandler(this.MenuLabelItemMouseEnter);
            this.AnalyzeLabel.MouseLeave += new System.EventHandler(this.MenuLabelItemMouseLeave);
            // 
            // AnalyzeImage
            // 
            this.AnalyzeImage.Image = global::Oraculo.Properties.Resources.analysis_flat;
            this.AnalyzeImage.Location = new System.Drawing.Point(16, 16);
            this.AnalyzeImage.Name = "AnalyzeImage";
            this.AnalyzeImage.Size = new System.Drawing.Size(16, 16);
            this.AnalyzeImage.TabIndex = 3;
            this.AnalyzeImage.TabStop = false;
            this.toolTip1.SetToolTip(this.AnalyzeImage, "Analisar");
            this.AnalyzeImage.Click += new System.EventHandler(this.MenuImageItemClick);
            this.AnalyzeImage.MouseEnter += new System.EventHandler(this.MenuImageItemMouseEnter);
            this.AnalyzeImage.MouseLeave += new System.EventHandler(this.MenuImageItemMouseLeave);
            // 
            // Data
            // 
            this.Data.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Data.Controls.Add(this.DataLabel);
            this.Data.Controls.Add(this.DataImage);
            this.Data.Location = new System.Drawing.Point(0, 96);
            this.Data.Name = "Data";
            this.Data.Size = new System.Drawing.Size(240, 48);
            this.Data.TabIndex = 6;
            this.toolTip1.SetToolTip(this.Data, "Dados");
            this.Data.Click += new System.EventHandler(this.MenuItemClick);
            this.Data.MouseEnter += new System.EventHandler(this.MenuItemMouseEnter);
            this.Data.MouseLeave += new System.EventHandler(this.MenuItemMouseLeave);
            // 
            // DataLabel
            // 
            this.DataLabel.AutoSize = true;
            this.DataLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataLabel.Location = new System.Drawing.Point(48, 16);
            this.DataLabel.Name = "DataLabel";
            this.DataLabel.Size = new System.Drawing.Size(46, 17);
            this.DataLabel.TabIndex = 5;
            this.DataLabel.Text = "Dados";
            this.DataLabel.Click += new System.EventHandler(this.MenuLabelItemClick);
            this.DataLabel.MouseEnter += new System.EventHandler(this.MenuLabelItemMouseEnter);
            this.DataLabel.MouseLeave += new System.EventHandler(this.MenuLabelItemMouseLeave);
            // 
            // DataImage
            // 
            this.DataImage.Image = global::Oraculo.Properties.Resources.database_flat;
            this.DataImage.Location = new System.Drawing.Point(16, 16);
            this.DataImage.Name = "DataImage";
            this.DataImage.Size = new System.Drawing.Size(16, 16);
            this.DataImage.TabIndex = 3;
            this.DataImage.TabStop = false;
            this.toolTip1.SetToolTip(this.DataImage, "Dados");
            this.DataImage.Click += new System.EventHandler(this.MenuImageItemClick);
            this.DataImage.MouseEnter += new System.EventHandler(this.MenuImageItemMouseEnter);
            this.DataImage.MouseLeave += new System.EventHandler(this.MenuImageItemMouseLeave);
            // 
            // Home
            // 
            this.Home.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Home.Controls.Add(this.HomeLabel);
            this.Home.Controls.Add(this.HomeImage);
            this.Home.Location = new System.Drawing.Point(0, 48);
            this.Home.Name = "Home";
            this.Home.Size = new System.Drawing.Size(240, 48);
            this.Home.TabIndex = 0;
            this.toolTip1.SetToolTip(this.Home, "Início");
            this.Home.Click += new System.EventHandler(this.MenuItemClick);
            this.Home.MouseEnter += new System.EventHandler(this.MenuItemMouseEnter);
            this.Home.MouseLeave += new System.EventHandler(this.MenuItemMouseLeave);
            // 
            // HomeLabel
            // 
            this.HomeLabel.AutoSize = true;
            this.HomeLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HomeLabel.Location = new System.Drawing.Point(48, 16);
            this.HomeLabel.Name = "HomeLabel";
            this.HomeLabel.Size = new System.Drawing.Size(38, 17);
            this.HomeLabel.TabIndex = 5;
            this.HomeLabel.Text = "Início";
            this.HomeLabel.Click += new System.EventHandler(this.MenuLabelItemClick);
            this.HomeLabel.MouseEnter += new System.EventHandler(this.MenuLabelItemMouseEnter);
            this.HomeLabel.MouseLeave += new System.EventHandler(this.MenuLabelItemMouseLeave);
            // 
            // HomeImage
            // 
            this.HomeImage.Image = global::Oraculo.Properties.Resources.home_flat;
            this.HomeImage.Location = new System.Drawing.Point(16, 16);
            this.HomeImage.Name = "HomeImage";
            this.HomeImage.Size = new System.Drawing.Size(16, 16);
            this.HomeImage.TabIndex = 3;
            this.HomeImage.TabStop = false;
            this.toolTip1.SetToolTip(this.HomeImage, "Início");
            this.HomeImage.Click += new System.EventHandler(this.MenuImageItemClick);
            this.HomeImage.MouseEnter += new System.EventHandler(this.MenuImageItemMouseEnter);
            this.HomeImage.MouseLeave += new System.EventHandler(this.MenuImageItemMouseLeave);
            // 
            // toolTip1
            // 
            this.toolTip1.Active = false;
            // 
            // SideNavigationMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SideMenu);
            this.Name = "SideNavigationMenu";
            this.Size = new System.Drawing.Size(240, 450);
            this.SideMenu.ResumeLayout(false);
            this.About.ResumeLayout(false);
            this.About.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AboutImage)).EndInit();
            this.Report.ResumeLayout(false);
            this.Report.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportImage)).EndInit();
            this.Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MenuIcon)).EndInit();
            this.Analyze.ResumeLayout(false);
            this.Analyze.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyzeImage)).EndInit();
            this.Data.ResumeLayout(false);
            this.Data.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataImage)).EndInit();
            this.Home.ResumeLayout(false);
            this.Home.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HomeImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel SideMenu;
        private System.Windows.Forms.Panel SelectedMenuItem;
        private System.Windows.Forms.Panel Report;
        private System.Windows.Forms.Label ReportLabel;
        private System.Windows.Forms.PictureBox ReportImage;
        private System.Windows.Forms.Panel Menu;
        private System.Windows.Forms.PictureBox MenuIcon;
        private System.Windows.Forms.Panel Analyze;
        private System.Windows.Forms.Label AnalyzeLabel;
        private System.Windows.Forms.PictureBox AnalyzeImage;
        private System.Windows.Forms.Panel Data;
        private System.Windows.Forms.Label DataLabel;
        private System.Windows.Forms.PictureBox DataImage;
        private System.Windows.Forms.Panel Home;
        private System.Windows.Forms.Label HomeLabel;
        private System.Windows.Forms.PictureBox HomeImage;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel About;
        private System.Windows.Forms.Label AboutLabel;
        private System.Windows.Forms.PictureBox AboutImage;
    }
}
