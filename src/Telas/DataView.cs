/*
 * Shows a DataTable in a grid and lets the user reshape it: add a column through AddColumnForm,
 * remove the chosen column, rename a header through an overlaid text box, and delete selected rows
 * after confirmation. Column changes rebuild the table: the schema is cloned and changed, the rows
 * are imported, and the clone is assigned to Data, which rebinds the grid. SelectedColumn is the
 * shared state between header clicks, the context menus, renaming and removal, with -1 meaning no
 * column. Each grid row or column change and each Data assignment calls RefreshTotal, which
 * rewrites the count label and enables Analyze.
 */
#region Importações

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

#endregion Importações

namespace Oraculo.Telas
{
    public partial class DataView : UserControl
    {
        #region Atributos

        /// <summary>
        /// Index of the column picked by a header click, the header menu or renaming; -1 means
        /// none. It is set through SelectedColumn so that the Remove Column button follows it.
        /// </summary>
        private int _SelectedColumn;

        #endregion Atributos

        #region Propriedades

        public DataTable Data
        {
            // The cast holds because this setter is the only place here that assigns DataSource,
            // always with a DataTable or null.
            get { return (DataTable)DataGrid.DataSource; }
            set
            {
                DataGrid.DataSource = value;
                // Called here as well because a null value adds no columns, so ColumnAdded would
                // not refresh the label.
                RefreshTotal();
            }
        }

        public bool HasData
        {
            get { return DataGrid.DataSource != null; }
        }

        public int SelectedColumn
        {
            get { return _SelectedColumn; }
            set
            {
                _SelectedColumn = value;

                // Only an index of 0 or more enables removal, so -1 disables the button.
                RemoveColumnButton.Enabled = value > -1;
            }
        }

        #endregion Propriedades

        #region Construtores

        public DataView()
        {
            InitializeComponent();

            ToolTip toolTip = new ToolTip();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = false;

            toolTip.SetToolTip(AddColumnButton, "Adicionar Coluna");

            toolTip.SetToolTip(RemoveColumnButton, "Remover Coluna");

            toolTip.SetToolTip(RemoveLinesButton, "Remover linha(s)");
        }

        #endregion Construtores

        #region Eventos

        public event EventHandler AfterClickAnalyze;

        #endregion Eventos

        #region Event Handlers

        private void AddColumnButton_Click(object sender, EventArgs e)
        {
            AddColumn();
        }

        private void RemoveColumnButton_Click(object sender, EventArgs e)
        {
            RemoveColumn();
        }

        private void DataGrid_ColumnRemoved(object sender, DataGridViewColumnEventArgs e)
        {
            RefreshTotal();
        }

        private void DataGrid_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            // Unsortable columns keep grid rows in the order of Data.Rows, which RemoveLines
            // relies on when it removes by grid row index. A header click then selects the column
            // instead of sorting it.
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            RefreshTotal();
        }

        private void DataGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            RefreshTotal();
        }

        private void DataGrid_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            RefreshTotal();
        }

        private void AnalyzeButton_Click(object sender, EventArgs e)
        {
            // The DataTable is passed as the sender, so handlers receive the data rather than this
            // control.
            if (HasData)
                AfterClickAnalyze(Data, EventArgs.Empty);
        }

        private void DataGrid_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            SelectDataGridColumn(e.ColumnIndex);
            ShowTextBoxHeader(e.ColumnIndex);
        }

        private void textBoxHeader_Leave(object sender, EventArgs e)
        {
            ChangeColumnHeaderText();
        }

        private void textBoxHeader_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Escape both commit the typed text; Escape does not discard it.
            if (e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Escape)
                ChangeColumnHeaderText();
        }

        private void adicionarColunaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddColumn();
        }

        private void excluirColunaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveColumn();
        }

        private void renomearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Renames the column recorded by DataGrid_CellContextMenuStripNeeded when the header
            // menu opened.
            SelectDataGridColumn(SelectedColumn);
            ShowTextBoxHeader(SelectedColumn);
        }

        private void DataGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click on the top-left corner does nothing, any click on a column header
            // selects that column, and a left click on a data cell clears the column choice. A
            // right click on a data cell keeps it.
            if (e.RowIndex == -1 && e.ColumnIndex == -1 && e.Button == MouseButtons.Right)
                return;
            else if (e.RowIndex == -1 && e.ColumnIndex > -1)
            {
                SelectDataGridColumn(e.ColumnIndex);
                return;
            }
            else if (e.RowIndex > -1 && e.Button == MouseButtons.Left)
                SelectedColumn = -1;
        }

        private void DataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+F10 and the Apps key have no mouse position, so the current cell's own menu,
            // if it has one, opens at the cell's bottom-right corner.
            if ((e.KeyCode == Keys.F10 && e.Shift) || e.KeyCode == Keys.Apps)
            {
                e.SuppressKeyPress = true;
                DataGridViewCell selectedCell = (sender as DataGridView).CurrentCell;

                if (selectedCell != null)
                {
                    ContextMenuStrip menu = selectedCell.ContextMenuStrip;
                    if (menu != null)
                    {
                        Rectangle cellRect = selectedCell.DataGridView.GetCellDisplayRectangle(selectedCell.ColumnIndex, selectedCell.RowIndex, false);
                        Point menuPos = new Point(cellRect.X + cellRect.Width, cellRect.Y + cellRect.Height);
                        menu.Show(selectedCell.DataGridView, menuPos);
                    }
                }
            }

            // Excluir uma coluna selecionada ao pressionar a tecla de atalho.
            if (e.KeyCode == Keys.Delete && SelectedColumn > -1)
            {
                e.SuppressKeyPress = true;
                RemoveColumn();
            }

            // Remover uma linha ao pressionar a tecla de atalho.
            if (e.KeyCode == Keys.Delete && DataGrid.SelectedRows.Count > 0)
            {
                // This runs apart from the column check above, so both can act on the same key
                // press.
                e.SuppressKeyPress = true;
                RemoveLines();
            }
        }

        private void DataGrid_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Row -1 is the header row and column -1 the row headers. Header cells offer the
            // column menu and record the column, row headers offer the row menu, and anything else
            // gets no menu and clears the choice.
            if (e.RowIndex == -1 && e.ColumnIndex > -1)
            {
                SelectedColumn = e.ColumnIndex;
                DataGrid.ContextMenuStrip = contextMenuColuna;
            }
            else if (e.RowIndex > -1 && e.ColumnIndex == -1)
            {
                DataGrid.ContextMenuStrip = contextMenuLinha;
            }
            else
            {
                SelectedColumn = -1;
                DataGrid.ContextMenuStrip = null;
            }
        }

        private void DataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The grid's columns are generated from the table in order, so the same index reads
            // the column type. int, decimal and double get the number message, DateTime the date
            // message, and all other types the generic one.
            Type type = Data.Columns[e.ColumnIndex].DataType;

            if (type == typeof(int) || type == typeof(decimal) || type == typeof(double))
            {
                MessageBox.Show(
                    this,
                    "Você tentou informar um número inválido. Informe um número válido e tente novamente",
                    "Dados inválidos",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else if (type == typeof(DateTime))
            {
                MessageBox.Show(
                    this,
                    "Você tentou informar uma data inválida. Informe uma data válida e tente novamente",
                    "Dados inválidos",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(
                    this,
                    "Você tentou informar um valor inválido. Informe uma valor válido e tente novamente",
                    "Dados inválidos",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void ExcluirLinhaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveLines();
        }

        private void RemoveLineButton_Click(object sender, EventArgs e)
        {
            RemoveLines();
        }

        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Only whole-row selections, made from the row headers, enable the button; selected
            // cells alone do not.
            RemoveLinesButton.Enabled = DataGrid.SelectedRows.Count > 0;
        }

        private void DataView_SizeChanged(object sender, EventArgs e)
        {
        }

        private void DataGrid_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Repaints the grid after a column is dragged to a new position.
            DataGrid.Refresh();
        }

        #endregion Event Handlers

        #region Métodos

        private void RefreshTotal()
        {
            if (!HasData)
            {
                TotalLabel.Text = "Nenhum dado.";
            }
            else
            {
                // Rows go into {1} and columns into {0}: 3 columns and 10 rows read "Total: 10
                // linhas e 3 colunas." Counts come from the DataTable, so the grid's new-row line
                // is not counted.
                TotalLabel.Text = string.Format(
                    @"Total: {1} linhas e {0} colunas.",
                    Data.Columns.Count,
                    Data.Rows.Count);
            }
            AnalyzeButton.Enabled = HasData;
        }

        private void ShowTextBoxHeader(int index)
        {
            textBoxHeader.Text = DataGrid.Columns[index].HeaderText;
            SelectedColumn = index;

            // Places the box over the header: left is grid left plus the widths of earlier columns
            // plus the row header width. With Left 20, widths 100 and 80 before index 2, and row
            // headers 25, left is 225.
            textBoxHeader.Top = DataGrid.Top + DataGrid.Margin.Top - 1;

            int spaceBeforeColumn = DataGrid.Left;
            for (int previousColumn = 0; previousColumn < index; previousColumn++)
                spaceBeforeColumn += DataGrid.Columns[previousColumn].Width;
            textBoxHeader.Left = spaceBeforeColumn + DataGrid.RowHeadersWidth;

            textBoxHeader.Width = DataGrid.Columns[index].Width + DataGrid.Margin.Left - 2;
            textBoxHeader.Height = DataGrid.Columns[index].HeaderCell.Size.Height;

            // The grid is disabled so clicks can't change the selection while editing;
            // ChangeColumnHeaderText enables it again.
            DataGrid.Enabled = false;
            textBoxHeader.Visible = true;
            textBoxHeader.Focus();
        }

        private void ChangeColumnHeaderText()
        {
            // Empty or unchanged text, or a name another column already has, keeps the current
            // name. Otherwise the grid header and the DataTable column are renamed together.
            if ((textBoxHeader.Text != "") && (textBoxHeader.Text != DataGrid.Columns[SelectedColumn].HeaderText)
                && !Data.Columns.Cast<DataColumn>().Any(c => c.ColumnName == textBoxHeader.Text))
            {
                DataGrid.Columns[SelectedColumn].HeaderText = textBoxHeader.Text;
                Data.Columns[SelectedColumn].ColumnName = textBoxHeader.Text;
            }

            // Runs whether or not the name changed, closing the editor and clearing the column
            // choice.
            DataGrid.Enabled = true;
            textBoxHeader.Visible = false;
            UnselectDataGridColumn(SelectedColumn);
        }

        private void AddColumn()
        {
            AddColumnForm addColumnForm = new AddColumnForm();
            addColumnForm.ShowInsertMode();

            // Nothing changes unless the form reports HasModified after ShowInsertMode returns.
            if (addColumnForm.HasModified)
            {
                if (!HasData)
                {
                    // With nothing bound, an empty table is assigned first so there is a schema to
                    // clone.
                    Data = new DataTable();
                }

                // Clone copies the schema only; the new column is added to it, and ImportRow
                // copies each existing row in, leaving the new column without a value.
                DataTable clone = Data.Clone();

                clone.Columns.Add(
                    addColumnForm.GetColumnName(),
                    addColumnForm.GetSelectedDataType());

                foreach (DataRow row in Data.Rows)
                {
                    clone.ImportRow(row);
                }

                Data = clone;
                UnselectDataGridColumn(SelectedColumn);
                // Moves the current cell to the new last column in the first row.
                DataGrid.CurrentCell = DataGrid.Rows[0].Cells[DataGrid.ColumnCount - 1];
                RefreshTotal();
            }
        }

        private void RemoveColumn()
        {
            if (!HasData || SelectedColumn == -1)
                return;

            string columnName = DataGrid.Columns[SelectedColumn].HeaderText;

            if (MessageBox.Show(
                this,
                string.Format("Você deseja realmente excluir a coluna '{0}'?", columnName),
                "Confirmação da exclusão",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataTable clone = Data.Clone();
                // Dropping the column from the clone's schema before importing leaves its values
                // out of every row.
                clone.Columns.RemoveAt(SelectedColumn);

                foreach (DataRow row in Data.Rows)
                {
                    clone.ImportRow(row);
                }

                Data = clone;
                // The column no longer exists, so the choice is reset, which disables Remove
                // Column.
                SelectedColumn = -1;
                RefreshTotal();
            }
        }

        private void RemoveLines()
        {
            if (DataGrid.SelectedRows.Count == 0)
                return;

            string text;

            if (DataGrid.SelectedRows.Count == 1)
                text = "Você deseja realmente excluir a linha selecionada?";
            else
                text = "Você deseja realmente excluir as linhas selecionadas?";

            if (MessageBox.Show(
                this,
                text,
                "Confirmação da exclusão",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DataGrid.SuspendLayout();
                foreach (DataGridViewRow row in DataGrid.SelectedRows)
                {
                    // The new-row line has no DataTable row behind it, so it is skipped.
                    if (!row.IsNewRow)
                        Data.Rows.RemoveAt(row.Index);
                }
                DataGrid.ResumeLayout();
                RefreshTotal();
            }
        }

        private void SelectDataGridColumn(int index)
        {
            // Grid selection is per cell, so every cell in the column is selected. On an empty
            // grid nothing happens and SelectedColumn keeps its value.
            if (DataGrid.RowCount > 0)
            {
                DataGrid.SuspendLayout();
                DataGrid.ClearSelection();
                for (int rowIndex = 0; rowIndex < DataGrid.RowCount; rowIndex++)
                {
                    DataGrid[index, rowIndex].Selected = true;
                }
                DataGrid.PerformLayout();
                SelectedColumn = index;
            }
        }

        private void UnselectDataGridColumn(int index)
        {
            // -1 means there is no column to unselect.
            if (index == -1)
                return;

            if (DataGrid.RowCount > 0)
            {
                DataGrid.SuspendLayout();
                DataGrid.ClearSelection();
                // Leaves only the column's first cell selected, then clears the column choice;
                // with no rows the choice is kept.
                DataGrid[index, 0].Selected = true;
                DataGrid.PerformLayout();
                SelectedColumn = -1;
            }
        }

        public void RefreshDataGrid()
        {
            Refresh();
        }

        #endregion Métodos
    }
}
