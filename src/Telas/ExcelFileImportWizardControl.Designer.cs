namespace Oraculo.Telas
{
    partial class ExcelFileImportWizardControl
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel SelectFilePanel;
        private System.Windows.Forms.Button SelectFileButton;
        private System.Windows.Forms.TextBox SelectFileTextBox;
        private System.Windows.Forms.Label SelectFileLabel;
        private System.Windows.Forms.Panel SelectSheetPanel;
        private System.Windows.Forms.ListBox SelectSheetListBox;
        private System.Windows.Forms.Label SelectSheetLabel;
        private System.Windows.Forms.Panel ImportingPanel;
        private System.Windows.Forms.Label ImportingLabel;
        private System.Windows.Forms.Panel DataPanel;
        private System.Windows.Forms.Label DataSubtitleLabel;
        private System.Windows.Forms.Label DataTitleLabel;
        private System.Windows.Forms.DataGridView DataGrid;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">verdadeiro se for necessário descartar os recursos gerenciados; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SelectFilePanel = new System.Windows.Forms.Panel();
            this.SelectFileButton = new System.Windows.Forms.Button();
            this.SelectFileTextBox = new System.Windows.Forms.TextBox();
            this.SelectFileLabel = new System.Windows.Forms.Label();
            this.SelectSheetPanel = new System.Windows.Forms.Panel();
            this.SelectSheetListBox = new System.Windows.Forms.ListBox();
            this.SelectSheetLabel = new System.Windows.Forms.Label();
            this.ImportingPanel = new System.Windows.Forms.Panel();
            this.ImportingLabel = new System.Windows.Forms.Label();
            this.DataPanel = new System.Windows.Forms.Panel();
            this.DataSubtitleLabel = new System.Windows.Forms.Label();
            this.DataTitleLabel = new System.Windows.Forms.Label();
            this.DataGrid = new System.Windows.Forms.DataGridView();
            this.ButtonPanel.SuspendLayout();
            this.SelectFilePanel.SuspendLayout();
            this.SelectSheetPanel.SuspendLayout();
            this.ImportingPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // sectionHeader1
            // 
            this.sectionHeader1.BreadCrumbText = "Início > Dados > Importar";
            // 
            // TitleLabel
            // 
            this.TitleLabel.Text = "Importar arquivos do Excel (*.xlsx)";
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Margin = new System.Windows.Forms.Padding(23);
            // 
            // NextButton
            // 
            this.NextButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.NextButton.Location = new System.Drawing.Point(316, 21);
            this.NextButton.Margin = new System.Windows.Forms.Padding(7, 27, 27, 27);
            // 
            // PreviousButton
            // 
            this.PreviousButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.PreviousButton.Location = new System.Drawing.Point(218, 21);
            this.PreviousButton.Margin = new System.Windows.Forms.Padding(27, 27, 0, 27);
            // 
            // SelectFilePanel
            // 
            this.SelectFilePanel.Controls.Add(this.SelectFileButton);
            this.SelectFilePanel.Controls.Add(this.SelectFileTextBox);
            this.SelectFilePanel.Controls.Add(this.SelectFileLabel);
            this.SelectFilePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectFilePanel.Location = new System.Drawing.Point(0, 188);
            this.SelectFilePanel.Margin = new System.Windows.Forms.Padding(0);
            this.SelectFilePanel.Name = "SelectFilePanel";
            this.SelectFilePanel.Size = new System.Drawing.Size(640, 223);
            this.SelectFilePanel.TabIndex = 10;
            // 
            // SelectFileButton
            // 
            this.SelectFileButton.BackColor = System.Drawing.Color.Gainsboro;
            this.SelectFileButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.SelectFileButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectFileButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SelectFileButton.Location = new System.Drawing.Point(407, 19);
            this.SelectFileButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.SelectFileButton.Name = "SelectFileButton";
            this.SelectFileButton.Size = new System.Drawing.Size(103, 29);
            this.SelectFileButton.TabIndex = 2;
            this.SelectFileButton.Text = "Localizar...";
            this.SelectFileButton.UseVisualStyleBackColor = false;
            this.SelectFileButton.Click += new System.EventHandler(this.SelectFileButton_Click);
            // 
            // SelectFileTextBox
            // 
            this.SelectFileTextBox.AllowDrop = true;
            this.SelectFileTextBox.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SelectFileTextBox.ForeColor = System.Drawing.Color.Gray;
            this.SelectFileTextBox.Location = new System.Drawing.Point(24, 23);
            this.SelectFileTextBox.Margin = new System.Windows.Forms.Padding(20, 0, 5, 20);
            this.SelectFileTextBox.Name = "SelectFileTextBox";
            this.SelectFileTextBox.ReadOnly = true;
            this.SelectFileTextBox.Size = new System.Drawing.Size(375, 23);
            this.SelectFileTextBox.TabIndex = 1;
            this.SelectFileTextBox.Text = "Clique no botão localizar ou arraste o arquivo aqui!";
            this.SelectFileTextBox.TextChanged += new System.EventHandler(this.SelectFileTextBox_TextChanged);
            this.SelectFileTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.SelectFileTextBox_DragDrop);
            this.SelectFileTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.SelectFileTextBox_DragEnter);
            this.SelectFileTextBox.DragOver += new System.Windows.Forms.DragEventHandler(this.SelectFileTextBox_DragOver);
            // 
            // SelectFileLabel
            // 
            this.SelectFileLabel.AutoSize = true;
            this.SelectFileLabel.Location = new System.Drawing.Point(20, 0);
            this.SelectFileLabel.Margin = new System.Windows.Forms.Padding(20, 0, 20, 20);
            this.SelectFileLabel.Name = "SelectFileLabel";
            this.SelectFileLabel.Size = new System.Drawing.Size(285, 15);
            this.SelectFileLabel.TabIndex = 0;
            this.SelectFileLabel.Text = "Selecione o arquivo que contém os dados desejados:";
            // 
            // SelectSheetPanel
            // 
            this.SelectSheetPanel.Controls.Add(this.SelectSheetListBox);
            this.SelectSheetPanel.Controls.Add(this.SelectSheetLabel);
            this.SelectSheetPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectSheetPanel.Location = new System.Drawing.Point(0, 188);
            this.SelectSheetPanel.Margin = new System.Windows.Forms.Padding(0);
            this.SelectSheetPanel.Name = "SelectSheetPanel";
            this.SelectSheetPanel.Size = new System.Drawing.Size(640, 223);
            this.SelectSheetPanel.TabIndex = 11;
            // 
            // SelectSheetListBox
            // 
            this.SelectSheetListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectSheetListBox.FormattingEnabled = true;
            this.SelectSheetListBox.ItemHeight = 15;
            this.SelectSheetListBox.Location = new System.Drawing.Point(24, 25);
            this.SelectSheetListBox.Margin = new System.Windows.Forms.Padding(20);
            this.SelectSheetListBox.Name = "SelectSheetListBox";
            this.SelectSheetListBox.ScrollAlwaysVisible = true;
            this.SelectSheetListBox.Size = new System.Drawing.Size(596, 169);
            this.SelectSheetListBox.TabIndex = 1;
            // 
            // SelectSheetLabel
            // 
            this.SelectSheetLabel.AutoSize = true;
            this.SelectSheetLabel.Location = new System.Drawing.Point(20, 0);
            this.SelectSheetLabel.Margin = new System.Windows.Forms.Padding(20, 0, 20, 20);
            this.SelectSheetLabel.Name = "SelectSheetLabel";
            this.SelectSheetLabel.Size = new System.Drawing.Size(163, 15);
            this.SelectSheetLabel.TabIndex = 0;
            this.SelectSheetLabel.Text = "Selecione a planilha desejada:";
            // 
            // ImportingPanel
            // 
            this.ImportingPanel.Controls.Add(this.ImportingLabel);
            this.ImportingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportingPanel.Location = new System.Drawing.Point(0, 188);
            this.ImportingPanel.Name = "ImportingPanel";
            this.ImportingPanel.Size = new System.Drawing.Size(640, 223);
            this.ImportingPanel.TabIndex = 12;
            // 
            // ImportingLabel
            // 
            this.ImportingLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ImportingLabel.AutoSize = true;
            this.ImportingLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImportingLabel.Location = new System.Drawing.Point(205, 101);
            this.ImportingLabel.Name = "ImportingLabel";
            this.ImportingLabel.Size = new System.Drawing.Size(230, 21);
            this.ImportingLabel.TabIndex = 0;
            this.ImportingLabel.Text = "Aguarde... importando os dados";
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.DataSubtitleLabel);
            this.DataPanel.Controls.Add(this.DataTitleLabel);
            this.DataPanel.Controls.Add(this.DataGrid);
            this.DataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataPanel.Location = new System.Drawing.Point(0, 188);
            this.DataPanel.Margin = new System.Windows.Forms.Padding(0);
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Size = new System.Drawing.Size(640, 223);
            this.DataPanel.TabIndex = 13;
            // 
            // DataSubtitleLabel
            // 
            this.DataSubtitleLabel.AutoSize = true;
            this.DataSubtitleLabel.Location = new System.Drawing.Point(21, 26);
            this.DataSubtitleLabel.Margin = new System.Windows.Forms.Padding(20, 0, 20, 20);
            this.DataSubtitleLabel.Name = "DataSubtitleLabel";
            this.DataSubtitleLabel.Size = new System.Drawing.Size(507, 15);
            this.DataSubtitleLabel.TabIndex = 7;
            this.DataSubtitleLabel.Text = "Foram localizados {0} campos e {1} casos. Confira se os dados foram importados co" +
    "rretamente:";
            // 
            // DataTitleLabel
            // 
            this.DataTitleLabel.AutoSize = true;
            this.DataTitleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataTitleLabel.Location = new System.Drawing.Point(20, 0);
            this.DataTitleLabel.Margin = new System.Windows.Forms.Padding(20, 0, 20, 5);
            this.DataTitleLabel.Name = "DataTitleLabel";
            this.DataTitleLabel.Size = new System.Drawing.Size(164, 21);
            this.DataTitleLabel.TabIndex = 6;
            this.DataTitleLabel.Text = "Importação concluída!";
            // 
            // DataGrid
            // 
            this.DataGrid.AllowUserToAddRows = false;
            this.DataGrid.AllowUserToDeleteRows = false;
            this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.DataGrid.BackgroundColor = System.Drawing.Color.Silver;
            this.DataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGrid.Location = new System.Drawing.Point(20, 56);
            this.DataGrid.Margin = new System.Windows.Forms.Padding(20);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.ReadOnly = true;
            this.DataGrid.RowHeadersWidth = 25;
            this.DataGrid.Size = new System.Drawing.Size(600, 147);
            this.DataGrid.TabIndex = 2;
            // 
            // ExcelFileImportWizardControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.Controls.Add(this.SelectSheetPanel);
            this.Controls.Add(this.DataPanel);
            this.Controls.Add(this.SelectFilePanel);
            this.Controls.Add(this.ImportingPanel);
            this.Name = "ExcelFileImportWizardControl";
            this.Title = "Importar arquivos do Excel (*.xlsx)";
            this.Controls.SetChildIndex(this.sectionHeader1, 0);
            this.Controls.SetChildIndex(this.TitleLabel, 0);
            this.Controls.SetChildIndex(this.ButtonPanel, 0);
            this.Controls.SetChildIndex(this.ImportingPanel, 0);
            this.Controls.SetChildIndex(this.SelectFilePanel, 0);
            this.Controls.SetChildIndex(this.DataPanel, 0);
            this.Controls.SetChildIndex(this.SelectSheetPanel, 0);
            this.ButtonPanel.ResumeLayout(false);
            this.SelectFilePanel.ResumeLayout(false);
            this.SelectFilePanel.PerformLayout();
            this.SelectSheetPanel.ResumeLayout(false);
            this.SelectSheetPanel.PerformLayout();
            this.ImportingPanel.ResumeLayout(false);
            this.ImportingPanel.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
