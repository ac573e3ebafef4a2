namespace Oraculo
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menu = new Oraculo.Global.SideNavigationMenu();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.HomePanel = new System.Windows.Forms.Panel();
            this.ImportExcelButton = new System.Windows.Forms.Button();
            this.ImportCSVButton = new System.Windows.Forms.Button();
            this.HomeSectionHeader = new Oraculo.Global.SectionHeader();
            this.DataView = new Oraculo.Telas.DataView();
            this.Analyze = new Oraculo.Telas.Analyze();
            this.ReportPanel = new System.Windows.Forms.Panel();
            this.ReportWebBrowser = new System.Windows.Forms.WebBrowser();
            this.ReportSectionHeader = new Oraculo.Global.SectionHeader();
            this.AboutPanel = new System.Windows.Forms.Panel();
            this.AboutSectionHeader = new Oraculo.Global.SectionHeader();
            this.CSVFileImportWizard = new Oraculo.Telas.CSVFileImportWizardControl();
            this.ExcelFileImportWizard = new Oraculo.Telas.ExcelFileImportWizardControl();
            this.ContentPanel.SuspendLayout();
            this.HomePanel.SuspendLayout();
            this.ReportPanel.SuspendLayout();
            this.AboutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Dock = System.Windows.Forms.DockStyle.Left;
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Margin = new System.Windows.Forms.Padding(0);
            this.menu.Name = "menu";
            this.menu.SelectedItem = null;
            this.menu.Size = new System.Drawing.Size(240, 636);
            this.menu.TabIndex = 0;
            this.menu.SelectedItemChanged += new Oraculo.Global.SideNavigationMenu.SelectedItemChangedEvent(this.menu_SelectedItemChanged);
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.White;
            this.ContentPanel.Controls.Add(this.HomePanel);
            this.ContentPanel.Controls.Add(this.DataView);
            this.ContentPanel.Controls.Add(this.Analyze);
            this.ContentPanel.Controls.Add(this.ReportPanel);
            this.ContentPanel.Controls.Add(this.AboutPanel);
            this.ContentPanel.Controls.Add(this.CSVFileImportWizard);
            this.ContentPanel.Controls.Add(this.ExcelFileImportWizard);
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentPanel.Location = new System.Drawing.Point(240, 0);
            this.ContentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(838, 636);
            this.ContentPanel.TabIndex = 1;
            // 
            // HomePanel
            // 
            this.HomePanel.BackColor = System.Drawing.Color.White;
            this.HomePanel.Controls.Add(this.ImportExcelButton);
            this.HomePanel.Controls.Add(this.ImportCSVButton);
            this.HomePanel.Controls.Add(this.HomeSectionHeader);
            this.HomePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HomePanel.Location = new System.Drawing.Point(0, 0);
            this.HomePanel.Margin = new System.Windows.Forms.Padding(0);
            this.HomePanel.Name = "HomePanel";
            this.HomePanel.Size = new System.Drawing.Size(838, 636);
            this.HomePanel.TabIndex = 0;
            this.HomePanel.Visible = false;
            // 
            // ImportExcelButton
            // 
            this.ImportExcelButton.BackColor = System.Drawing.Color.Gainsboro;
            this.ImportExcelButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.ImportExcelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImportExcelButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImportExcelButton.Location = new System.Drawing.Point(20, 187);
            this.ImportExcelButton.Margin = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.ImportExcelButton.Name = "ImportExcelButton";
            this.ImportExcelButton.Size = new System.Drawing.Size(300, 28);
            this.ImportExcelButton.TabIndex = 2;
            this.ImportExcelButton.Text = "Importar planilha do Excel (*.xls; *.xlsx)";
            this.ImportExcelButton.UseVisualStyleBackColor = false;
            this.ImportExcelButton.Click += new System.EventHandler(this.ImportExcelButton_Click);
            // 
            // ImportCSVButton
            // 
            this.ImportCSVButton.BackColor = System.Drawing.Color.Gainsboro;
            this.ImportCSVButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.ImportCSVButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ImportCSVButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImportCSVButton.Location = new System.Drawing.Point(20, 139);
            this.ImportCSVButton.Margin = new System.Windows.Forms.Padding(20, 20, 20, 10);
            this.ImportCSVButton.Name = "ImportCSVButton";
            this.ImportCSVButton.Size = new System.Drawing.Size(300, 28);
            this.ImportCSVButton.TabIndex = 1;
            this.ImportCSVButton.Text = "Importar arquivo texto (*.txt; *.csv)";
            this.ImportCSVButton.UseVisualStyleBackColor = false;
            this.ImportCSVButton.Click += new System.EventHandler(this.ImportCSVButton_Click);
            // 
            // HomeSectionHeader
            // 
            this.HomeSectionHeader.BackColor = System.Drawing.Color.White;
            this.HomeSectionHeader.BreadCrumbText = "Início";
            this.HomeSectionHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.HomeSectionHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HomeSectionHeader.Location = new System.Drawing.Point(0, 0);
            this.HomeSectionHeader.Margin = new System.Windows.Forms.Padding(0);
            this.HomeSectionHeader.Name = "HomeSectionHeader";
            this.HomeSectionHeader.Size = new System.Drawing.Size(838, 119);
            this.HomeSectionHeader.TabIndex = 0;
            // 
            // DataView
            // 
            this.DataView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataView.Location = new System.Drawing.Point(0, 0);
            this.DataView.Margin = new System.Windows.Forms.Padding(0);
            this.DataView.Name = "DataView";
            this.DataView.Size = new System.Drawing.Size(838, 636);
            this.DataView.TabIndex = 1;
            this.DataView.Visible = false;
            this.DataView.AfterClickAnalyze += new System.EventHandler(this.DataView_AfterClickAnalyze);
            // 
            // Analyze
            // 
            this.Analyze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Analyze.Location = new System.Drawing.Point(0, 0);
            this.Analyze.Margin = new System.Windows.Forms.Padding(0);
            this.Analyze.Name = "Analyze";
            this.Analyze.Size = new System.Drawing.Size(838, 636);
            this.Analyze.TabIndex = 2;
            this.Analyze.Visible = false;
            this.Analyze.ReportViewerFired += new Oraculo.Telas.Analyze.OnReportViewerFiredEvent(this.Analyze_ReportViewerFired);
            // 
            // ReportPanel
            // 
            this.ReportPanel.BackColor = System.Drawing.Color.White;
            this.ReportPanel.Controls.Add(this.ReportWebBrowser);
            this.ReportPanel.Controls.Add(this.ReportSectionHeader);
            this.ReportPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportPanel.Location = new System.Drawing.Point(0, 0);
            this.ReportPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ReportPanel.Name = "ReportPanel";
            this.ReportPanel.Size = new System.Drawing.Size(838, 636);
            this.ReportPanel.TabIndex = 3;
            this.ReportPanel.Visible = false;
            // 
            // ReportWebBrowser
            // 
            this.ReportWebBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportWebBrowser.Location = new System.Drawing.Point(0, 119);
            this.ReportWebBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.ReportWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.ReportWebBrowser.Name = "ReportWebBrowser";
            this.ReportWebBrowser.Size = new System.Drawing.Size(838, 517);
            this.ReportWebBrowser.TabIndex = 1;
            // 
            // ReportSectionHeader
            // 
            this.ReportSectionHeader.BackColor = System.Drawing.Color.White;
            this.ReportSectionHeader.BreadCrumbText = "Início > Relatório";
            this.ReportSectionHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReportSectionHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReportSectionHeader.Location = new System.Drawing.Point(0, 0);
            this.ReportSectionHeader.Margin = new System.Windows.Forms.Padding(0);
            this.ReportSectionHeader.Name = "ReportSectionHeader";
            this.ReportSectionHeader.Size = new System.Drawing.Size(838, 119);
            this.ReportSectionHeader.TabIndex = 0;
            // 
            // AboutPanel
            // 
            this.AboutPanel.BackColor = System.Drawing.Color.White;
            this.AboutPanel.Controls.Add(this.AboutSectionHeader);
            this.AboutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AboutPanel.Location = new System.Drawing.Point(0, 0);
            this.AboutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.AboutPanel.Name = "AboutPanel";
            this.AboutPanel.Size = new System.Drawing.Size(838, 636);
            this.AboutPanel.TabIndex = 4;
            this.AboutPanel.Visible = false;
            // 
            // AboutSectionHeader
            // 
            this.AboutSectionHeader.BackColor = System.Drawing.Color.White;
            this.AboutSectionHeader.BreadCrumbText = "Início > Sobre";
            this.AboutSectionHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.AboutSectionHeader.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AboutSectionHeader.Location = new System.Drawing.Point(0, 0);
            this.AboutSectionHeader.Margin = new System.Windows.Forms.Padding(0);
            this.AboutSectionHeader.Name = "AboutSectionHeader";
            this.AboutSectionHeader.Size = new System.Drawing.Size(838, 119);
            this.AboutSectionHeader.TabIndex = 0;
            // 
            // CSVFileImportWizard
            // 
            this.CSVFileImportWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CSVFileImportWizard.Location = new System.Drawing.Point(0, 0);
            this.CSVFileImportWizard.Margin = new System.Windows.Forms.Padding(0);
            this.CSVFileImportWizard.Name = "CSVFileImportWizard";
            this.CSVFileImportWizard.Size = new System.Drawing.Size(838, 636);
            this.CSVFileImportWizard.TabIndex = 5;
            this.CSVFileImportWizard.Visible = false;
            this.CSVFileImportWizard.AfterImportData += new Oraculo.Telas.DataChangedEventHandler(this.CSVFileImportWizard_AfterImportData);
            // 
            // ExcelFileImportWizard
            // 
            this.ExcelFileImportWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcelFileImportWizard.Location = new System.Drawing.Point(0, 0);
            this.ExcelFileImportWizard.Margin = new System.Windows.Forms.Padding(0);
            this.ExcelFileImportWizard.Name = "ExcelFileImportWizard";
            this.ExcelFileImportWizard.Size = new System.Drawing.Size(838, 636);
            this.ExcelFileImportWizard.TabIndex = 6;
            this.ExcelFileImportWizard.Visible = false;
            this.ExcelFileImportWizard.AfterImportData += new System.EventHandler(this.ExcelFileImportWizard_AfterImportData);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1078, 636);
            this.Controls.Add(this.ContentPanel);
            this.Controls.Add(this.menu);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Oráculo Estatístico";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.ContentPanel.ResumeLayout(false);
            this.HomePanel.ResumeLayout(false);
            this.ReportPanel.ResumeLayout(false);
            this.AboutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Oraculo.Global.SideNavigationMenu menu;
        private System.Windows.Forms.Panel ContentPanel;
        private System.Windows.Forms.Panel HomePanel;
        private Oraculo.Global.SectionHeader HomeSectionHeader;
        private System.Windows.Forms.Button ImportCSVButton;
        private System.Windows.Forms.Button ImportExcelButton;
        private Oraculo.Telas.DataView DataView;
        private Oraculo.Telas.Analyze Analyze;
        private System.Windows.Forms.Panel ReportPanel;
        private Oraculo.Global.SectionHeader ReportSectionHeader;
        private System.Windows.Forms.WebBrowser ReportWebBrowser;
        private System.Windows.Forms.Panel AboutPanel;
        private Oraculo.Global.SectionHeader AboutSectionHeader;
        private Oraculo.Telas.CSVFileImportWizardControl CSVFileImportWizard;
        private Oraculo.Telas.ExcelFileImportWizardControl ExcelFileImportWizard;
    }
}
