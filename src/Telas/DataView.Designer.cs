#region Importações

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion Importações

namespace Oraculo.Telas
{
    partial class DataView
    {
        #region Componentes

        private IContainer components;
        private Button AddColumnButton;
        private Button RemoveColumnButton;
        private Button AnalyzeButton;
        private TextBox textBoxHeader;
        private ContextMenuStrip contextMenuColuna;
        private ToolStripMenuItem adicionarColunaToolStripMenuItem;
        private ToolStripMenuItem excluirColunaToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem renomearToolStripMenuItem;
        private ContextMenuStrip contextMenuLinha;
        private ToolStripMenuItem ExcluirLinhaToolStripMenuItem;
        private Button RemoveLinesButton;
        private Label TitleLabel;
        private Label TotalLabel;
        private Global.SectionHeader sectionHeader1;
        private DataGridView DataGrid;

        #endregion Componentes

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Código gerado pelo Windows Forms Designer

        private void InitializeComponent()
        {
            this.components = new Container();
            this.textBoxHeader = new TextBox();
            this.contextMenuColuna = new ContextMenuStrip(this.components);
            this.adicionarColunaToolStripMenuItem = new ToolStripMenuItem();
            this.excluirColunaToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.renomearToolStripMenuItem = new ToolStripMenuItem();
            this.contextMenuLinha = new ContextMenuStrip(this.components);
            this.ExcluirLinhaToolStripMenuItem = new ToolStripMenuItem();
            this.TitleLabel = new Label();
            this.TotalLabel = new Label();
            this.AnalyzeButton = new Button();
            this.RemoveLinesButton = new Button();
            this.RemoveColumnButton = new Button();
            this.AddColumnButton = new Button();
            this.sectionHeader1 = new Global.SectionHeader();
            this.DataGrid = new System.Windows.Forms.DataGridView();
            this.contextMenuColuna.SuspendLayout();
            this.contextMenuLinha.SuspendLayout();
            ((ISupportInitialize)this.DataGrid).BeginInit();
            base.SuspendLayout();
            //
            // textBoxHeader
            //
            this.textBoxHeader.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBoxHeader.Location = new System.Drawing.Point(227, 253);
            this.textBoxHeader.Multiline = true;
            this.textBoxHeader.Name = "textBoxHeader";
            this.textBoxHeader.Size = new System.Drawing.Size(144, 20);
            this.textBoxHeader.TabIndex = 3;
            this.textBoxHeader.Visible = false;
            this.textBoxHeader.KeyPress += new KeyPressEventHandler(this.textBoxHeader_KeyPress);
            this.textBoxHeader.Leave += new EventHandler(this.textBoxHeader_Leave);
            //
            // contextMenuColuna
            //
            this.contextMenuColuna.Items.AddRange(new ToolStripItem[] {
            this.adicionarColunaToolStripMenuItem,
            this.excluirColunaToolStripMenuItem,
            this.toolStripSeparator1,
            this.renomearToolStripMenuItem});
            this.contextMenuColuna.Name = "contextMenuColuna";
            this.contextMenuColuna.Size = new System.Drawing.Size(174, 76);
            //
            // adicionarColunaToolStripMenuItem
            //
            this.adicionarColunaToolStripMenuItem.Image = global::Oraculo.Properties.Resources.add;
            this.adicionarColunaToolStripMenuItem.Name = "adicionarColunaToolStripMenuItem";
            this.adicionarColunaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.adicionarColunaToolStripMenuItem.Text = "Adicionar coluna...";
            this.adicionarColunaToolStripMenuItem.Click += new EventHandler(this.adicionarColunaToolStripMenuItem_Click);
            //
            // excluirColunaToolStripMenuItem
            //
            this.excluirColunaToolStripMenuItem.Image = global::Oraculo.Properties.Resources.delete;
            this.excluirColunaToolStripMenuItem.Name = "excluirColunaToolStripMenuItem";
            this.excluirColunaToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.excluirColunaToolStripMenuItem.Text = "Excluir coluna";
            this.excluirColunaToolStripMenuItem.Click += new EventHandler(this.excluirColunaToolStripMenuItem_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(170, 6);
            //
            // renomearToolStripMenuItem
            //
            this.renomearToolStripMenuItem.Name = "renomearToolStripMenuItem";
            this.renomearToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            this.renomearToolStripMenuItem.Text = "Renomear";
            this.renomearToolStripMenuItem.Click += new EventHandler(this.renomearToolStripMenuItem_Click);
            //
            // contextMenuLinha
            //
            this.contextMenuLinha.Items.AddRange(new ToolStripItem[] {
            this.ExcluirLinhaToolStripMenuItem});
            this.contextMenuLinha.Name = "contextMenuColuna";
            this.contextMenuLinha.Size = new System.Drawing.Size(139, 26);
            //
            // ExcluirLinhaToolStripMenuItem
            //
            this.ExcluirLinhaToolStripMenuItem.Image = global::Oraculo.Properties.Resources.delete;
            this.ExcluirLinhaToolStripMenuItem.Name = "ExcluirLinhaToolStripMenuItem";
            this.ExcluirLinhaToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.ExcluirLinhaToolStripMenuItem.Text = "Excluir linha";
            this.ExcluirLinhaToolStripMenuItem.Click += new EventHandler(this.ExcluirLinhaToolStripMenuItem_Click);
            //
            // TitleLabel
            //
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TitleLabel.Location = new System.Drawing.Point(20, 139);
            this.TitleLabel.Margin = new Padding(20);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(114, 25);
            this.TitleLabel.TabIndex = 4;
            this.TitleLabel.Text = "Meus dados";
            //
            // TotalLabel
            //
            this.TotalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.TotalLabel.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.TotalLabel.Location = new System.Drawing.Point(293, 435);
            this.TotalLabel.Margin = new Padding(10);
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.Size = new System.Drawing.Size(330, 28);
            this.TotalLabel.TabIndex = 5;
            this.TotalLabel.Text = "Total:";
            this.TotalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // AnalyzeButton
            //
            this.AnalyzeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AnalyzeButton.BackColor = System.Drawing.Color.Gainsboro;
            this.AnalyzeButton.Enabled = false;
            this.AnalyzeButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.AnalyzeButton.FlatStyle = FlatStyle.Flat;
            this.AnalyzeButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.AnalyzeButton.Image = global::Oraculo.Properties.Resources.analysis_flat;
            this.AnalyzeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AnalyzeButton.Location = new System.Drawing.Point(20, 435);
            this.AnalyzeButton.Margin = new Padding(10);
            this.AnalyzeButton.Name = "AnalyzeButton";
            this.AnalyzeButton.Size = new System.Drawing.Size(86, 28);
            this.AnalyzeButton.TabIndex = 4;
            this.AnalyzeButton.Text = "Analisar...";
            this.AnalyzeButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AnalyzeButton.UseVisualStyleBackColor = false;
            this.AnalyzeButton.Click += new EventHandler(this.AnalyzeButton_Click);
            //
            // RemoveLinesButton
            //
            this.RemoveLinesButton.BackColor = System.Drawing.Color.Gainsboro;
            this.RemoveLinesButton.Enabled = false;
            this.RemoveLinesButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.RemoveLinesButton.FlatStyle = FlatStyle.Flat;
            this.RemoveLinesButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RemoveLinesButton.Image = global::Oraculo.Properties.Resources.delete_row_flat;
            this.RemoveLinesButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RemoveLinesButton.Location = new System.Drawing.Point(301, 194);
            this.RemoveLinesButton.Margin = new Padding(10);
            this.RemoveLinesButton.Name = "RemoveLinesButton";
            this.RemoveLinesButton.Size = new System.Drawing.Size(130, 28);
            this.RemoveLinesButton.TabIndex = 4;
            this.RemoveLinesButton.Text = "Remover Linha(s)";
            this.RemoveLinesButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RemoveLinesButton.UseVisualStyleBackColor = false;
            this.RemoveLinesButton.Click += new EventHandler(this.RemoveLineButton_Click);
            //
            // RemoveColumnButton
            //
            this.RemoveColumnButton.BackColor = System.Drawing.Color.Gainsboro;
            this.RemoveColumnButton.Enabled = false;
            this.RemoveColumnButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.RemoveColumnButton.FlatStyle = FlatStyle.Flat;
            this.RemoveColumnButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.RemoveColumnButton.Image = global::Oraculo.Properties.Resources.delete_column_flat;
            this.RemoveColumnButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RemoveColumnButton.Location = new System.Drawing.Point(166, 194);
            this.RemoveColumnButton.Margin = new Padding(10, 10, 0, 10);
            this.RemoveColumnButton.Name = "RemoveColumnButton";
            this.RemoveColumnButton.Size = new System.Drawing.Size(125, 28);
            this.RemoveColumnButton.TabIndex = 3;
            this.RemoveColumnButton.Text = "Remover Coluna";
            this.RemoveColumnButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.RemoveColumnButton.UseVisualStyleBackColor = false;
            this.RemoveColumnButton.Click += new EventHandler(this.RemoveColumnButton_Click);
            //
            // AddColumnButton
            //
            this.AddColumnButton.BackColor = System.Drawing.Color.Gainsboro;
            this.AddColumnButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.AddColumnButton.FlatStyle = FlatStyle.Flat;
            this.AddColumnButton.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.AddColumnButton.Image = global::Oraculo.Properties.Resources.add_column_flat;
            this.AddColumnButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AddColumnButton.Location = new System.Drawing.Point(20, 194);
            this.AddColumnButton.Margin = new Padding(10, 10, 0, 10);
            this.AddColumnButton.Name = "AddColumnButton";
            this.AddColumnButton.Size = new System.Drawing.Size(136, 28);
            this.AddColumnButton.TabIndex = 2;
            this.AddColumnButton.Text = "Adicionar Coluna...";
            this.AddColumnButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AddColumnButton.UseVisualStyleBackColor = false;
            this.AddColumnButton.Click += new EventHandler(this.AddColumnButton_Click);
            //
            // sectionHeader1
            //
            this.sectionHeader1.BackColor = System.Drawing.Color.White;
            this.sectionHeader1.BreadCrumbText = "Início > Dados";
            this.sectionHeader1.Dock = DockStyle.Top;
            this.sectionHeader1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.sectionHeader1.Location = new System.Drawing.Point(0, 0);
            this.sectionHeader1.Margin = new Padding(0);
            this.sectionHeader1.Name = "sectionHeader1";
            this.sectionHeader1.Size = new System.Drawing.Size(640, 119);
            this.sectionHeader1.TabIndex = 6;
            //
            // DataGrid
            //
            this.DataGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right))));
            this.DataGrid.BackgroundColor = System.Drawing.Color.Silver;
            this.DataGrid.BorderStyle = BorderStyle.None;
            this.DataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGrid.Location = new System.Drawing.Point(20, 232);
            this.DataGrid.Margin = new Padding(20, 0, 20, 0);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.RowHeadersWidth = 25;
            this.DataGrid.Size = new System.Drawing.Size(600, 193);
            this.DataGrid.TabIndex = 7;
            this.DataGrid.CellContextMenuStripNeeded += new DataGridViewCellContextMenuStripNeededEventHandler(this.DataGrid_CellContextMenuStripNeeded);
            this.DataGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(this.DataGrid_CellMouseDown);
            this.DataGrid.ColumnAdded += new DataGridViewColumnEventHandler(this.DataGrid_ColumnAdded);
            this.DataGrid.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(this.DataGrid_ColumnDisplayIndexChanged);
            this.DataGrid.ColumnHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DataGrid_ColumnHeaderMouseDoubleClick);
            this.DataGrid.ColumnRemoved += new DataGridViewColumnEventHandler(this.DataGrid_ColumnRemoved);
            this.DataGrid.DataError += new DataGridViewDataErrorEventHandler(this.DataGrid_DataError);
            this.DataGrid.RowsAdded += new DataGridViewRowsAddedEventHandler(this.DataGrid_RowsAdded);
            this.DataGrid.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.DataGrid_RowsRemoved);
            this.DataGrid.SelectionChanged += new EventHandler(this.DataGrid_SelectionChanged);
            this.DataGrid.KeyDown += DataGrid_KeyDown;
            //
            // DataView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.sectionHeader1);
            this.Controls.Add(this.TotalLabel);
            this.Controls.Add(this.textBoxHeader);
            this.Controls.Add(this.AnalyzeButton);
            this.Controls.Add(this.RemoveLinesButton);
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.RemoveColumnButton);
            this.Controls.Add(this.AddColumnButton);
            this.Controls.Add(this.DataGrid);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Margin = new Padding(0);
            this.Name = "DataView";
            this.Size = new System.Drawing.Size(640, 480);
            this.SizeChanged += new EventHandler(this.DataView_SizeChanged);
            this.contextMenuColuna.ResumeLayout(false);
            this.contextMenuLinha.ResumeLayout(false);
            ((ISupportInitialize)this.DataGrid).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion Código gerado pelo Windows Forms Designer
    }
}
