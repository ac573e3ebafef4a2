/*
 * A modal dialog that lists a DataTable's column names so the user can pick one or more to remove.
 * ShowInsertMode calls Clear, fills the list, then blocks in ShowDialog; afterwards the caller
 * reads the picked names through GetSelectedColumns.
 */
using Oraculo.Global;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Oraculo.Telas
{
    public class RemoveColumnsForm : EditForm
    {
        private IContainer components = null;
        private Label ColumnsLabel;
        private ListBox ColumnsListBox;

        public RemoveColumnsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Names come back in list order, and the result is empty when nothing is selected.
        /// </summary>
        public List<string> GetSelectedColumns() {
            List<string> remove = new List<string>();
            foreach(object column in ColumnsListBox.SelectedItems) {
                remove.Add(column.ToString());
            }

            return remove;
        }

        protected void Fill(DataTable data) {
            ColumnsListBox.Items.Clear();
            foreach(DataColumn column in data.Columns) {
                // Items hold plain name strings, so ToString in GetSelectedColumns returns each
                // name unchanged.
                ColumnsListBox.Items.Add(column.ColumnName);
            }
            // The first column starts selected; a table with no columns leaves the list empty.
            if (ColumnsListBox.Items.Count > 0) ColumnsListBox.SelectedIndex = 0;
        }

        public void ShowInsertMode(DataTable data)
        {
            Clear();
            Fill(data);
            // The list's selection stays readable after the dialog closes.
            ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RemoveColumnsForm));
            this.ColumnsLabel = new Label();
            this.ColumnsListBox = new ListBox();
            this.SuspendLayout();

            this.CancelButton.Location = new Point(266, 409);
            this.CancelButton.TabIndex = 3;

            this.OKButton.Location = new Point(165, 409);
            this.OKButton.TabIndex = 2;
            // ColumnsLabel
            this.ColumnsLabel.AutoSize = true;
            this.ColumnsLabel.Location = new Point(29, 29);
            this.ColumnsLabel.Margin = new Padding(20);

            this.ColumnsLabel.Name = "ColumnsLabel";
            this.ColumnsLabel.Size = new Size(273, 15);
            this.ColumnsLabel.TabIndex = 0;
            this.ColumnsLabel.Text = "Selecione a(s) colunas(s) que você deseja remover:";

            // ColumnsListBox
            this.ColumnsListBox.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right;
            this.ColumnsListBox.FormattingEnabled = true;
            this.ColumnsListBox.ItemHeight = 15;
            this.ColumnsListBox.Location = new Point(29, 57);
            this.ColumnsListBox.Margin = new Padding(20);
            this.ColumnsListBox.Name = "ColumnsListBox";
            this.ColumnsListBox.ScrollAlwaysVisible = true;
            this.ColumnsListBox.SelectionMode = SelectionMode.MultiExtended;
            this.ColumnsListBox.Size = new Size(328, 334);
            this.ColumnsListBox.TabIndex = 1;
            // RemoveColumnsForm
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.ClientSize = new Size(386, 466);
            this.Controls.Add(this.ColumnsListBox);
            this.Controls.Add(this.ColumnsLabel);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(402, 505);
            this.Name = "RemoveColumnsForm";
            this.Text = "Remover coluna";          
            this.Controls.SetChildIndex(this.OKButton, 0);
            this.Controls.SetChildIndex(this.CancelButton, 0);
            this.Controls.SetChildIndex(this.ColumnsLabel, 0);
            this.Controls.SetChildIndex(this.ColumnsListBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
