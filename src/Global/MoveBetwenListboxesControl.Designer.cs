namespace Oraculo.Global
{
    partial class MoveBetwenListboxesControl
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.UnselectedLabel = new System.Windows.Forms.Label();
            this.SelectedLabel = new System.Windows.Forms.Label();
            this.UnselectedListBox = new System.Windows.Forms.ListBox();
            this.SelectedListBox = new System.Windows.Forms.ListBox();
            this.ButtonsPanel = new System.Windows.Forms.Panel();
            this.AddButton = new System.Windows.Forms.Button();
            this.AddAllButton = new System.Windows.Forms.Button();
            this.RemoveButton = new System.Windows.Forms.Button();
            this.RemoveAllButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.UnselectedLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.SelectedLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.UnselectedListBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ButtonsPanel, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.SelectedListBox, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(500, 177);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // UnselectedLabel
            // 
            this.UnselectedLabel.AutoSize = true;
            this.UnselectedLabel.Location = new System.Drawing.Point(0, 0);
            this.UnselectedLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.UnselectedLabel.Name = "UnselectedLabel";
            this.UnselectedLabel.Size = new System.Drawing.Size(99, 15);
            this.UnselectedLabel.TabIndex = 0;
            this.UnselectedLabel.Text = "Itens disponíveis:";
            // 
            // SelectedLabel
            // 
            this.SelectedLabel.AutoSize = true;
            this.SelectedLabel.Location = new System.Drawing.Point(282, 0);
            this.SelectedLabel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.SelectedLabel.Name = "SelectedLabel";
            this.SelectedLabel.Size = new System.Drawing.Size(109, 15);
            this.SelectedLabel.TabIndex = 2;
            this.SelectedLabel.Text = "Itens selecionados:";
            // 
            // UnselectedListBox
            // 
            this.UnselectedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnselectedListBox.FormattingEnabled = true;
            this.UnselectedListBox.IntegralHeight = false;
            this.UnselectedListBox.ItemHeight = 15;
            this.UnselectedListBox.Location = new System.Drawing.Point(0, 22);
            this.UnselectedListBox.Margin = new System.Windows.Forms.Padding(0);
            this.UnselectedListBox.Name = "UnselectedListBox";
            this.UnselectedListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.UnselectedListBox.Size = new System.Drawing.Size(218, 155);
            this.UnselectedListBox.TabIndex = 1;
            this.UnselectedListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UnselectedListBox_MouseDoubleClick);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.AddButton);
            this.ButtonsPanel.Controls.Add(this.AddAllButton);
            this.ButtonsPanel.Controls.Add(this.RemoveButton);
            this.ButtonsPanel.Controls.Add(this.RemoveAllButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ButtonsPanel.Location = new System.Drawing.Point(218, 22);
            this.ButtonsPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(64, 155);
            this.ButtonsPanel.TabIndex = 3;
            // 
            // AddButton
            // 
            this.AddButton.BackColor = System.Drawing.Color.Gainsboro;
            this.AddButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.AddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddButton.Location = new System.Drawing.Point(10, 8);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(44, 28);
            this.AddButton.TabIndex = 0;
            this.AddButton.Text = ">";
            this.AddButton.UseVisualStyleBackColor = false;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // AddAllButton
            // 
            this.AddAllButton.BackColor = System.Drawing.Color.Gainsboro;
            this.AddAllButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.AddAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddAllButton.Location = new System.Drawing.Point(10, 42);
            this.AddAllButton.Name = "AddAllButton";
            this.AddAllButton.Size = new System.Drawing.Size(44, 28);
            this.AddAllButton.TabIndex = 1;
            this.AddAllButton.Text = ">>";
            this.AddAllButton.UseVisualStyleBackColor = false;
            this.AddAllButton.Click += new System.EventHandler(this.AddAllButton_Click);
            // 
            // RemoveButton
            // 
            this.RemoveButton.BackColor = System.Drawing.Color.Gainsboro;
            this.RemoveButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.RemoveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RemoveButton.Location = new System.Drawing.Point(10, 84);
            this.RemoveButton.Name = "RemoveButton";
            this.RemoveButton.Size = new System.Drawing.Size(44, 28);
            this.RemoveButton.TabIndex = 2;
            this.RemoveButton.Text = "<";
            this.RemoveButton.UseVisualStyleBackColor = false;
            this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // RemoveAllButton
            // 
            this.RemoveAllButton.BackColor = System.Drawing.Color.Gainsboro;
            this.RemoveAllButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.RemoveAllButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RemoveAllButton.Location = new System.Drawing.Point(10, 118);
            this.RemoveAllButton.Name = "RemoveAllButton";
            this.RemoveAllButton.Size = new System.Drawing.Size(44, 28);
            this.RemoveAllButton.TabIndex = 3;
            this.RemoveAllButton.Text = "<<";
            this.RemoveAllButton.UseVisualStyleBackColor = false;
            this.RemoveAllButton.Click += new System.EventHandler(this.RemoveAllButton_Click);
            // 
            // SelectedListBox
            // 
            this.SelectedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedListBox.FormattingEnabled = true;
            this.SelectedListBox.IntegralHeight = false;
            this.SelectedListBox.ItemHeight = 15;
            this.SelectedListBox.Location = new System.Drawing.Point(282, 22);
            this.SelectedListBox.Margin = new System.Windows.Forms.Padding(0);
            this.SelectedListBox.Name = "SelectedListBox";
            this.SelectedListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.SelectedListBox.Size = new System.Drawing.Size(218, 155);
            this.SelectedListBox.TabIndex = 4;
            this.SelectedListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SelectedListBox_MouseDoubleClick);
            // 
            // MoveBetwenListboxesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MoveBetwenListboxesControl";
            this.Size = new System.Drawing.Size(500, 177);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label UnselectedLabel;
        private System.Windows.Forms.Label SelectedLabel;
        public System.Windows.Forms.ListBox UnselectedListBox;
        public System.Windows.Forms.ListBox SelectedListBox;
        private System.Windows.Forms.Panel ButtonsPanel;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Button AddAllButton;
        private System.Windows.Forms.Button RemoveButton;
        private System.Windows.Forms.Button RemoveAllButton;
    }
}
