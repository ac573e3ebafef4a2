using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Oraculo.Global
{
    /// <summary>
    /// Duas listas lado a lado (itens disponíveis e itens selecionados) com botões que movem os
    /// itens de uma para a outra
    /// </summary>
    public partial class MoveBetwenListboxesControl : UserControl
    {
        /// <summary>
        /// Disparado sempre que os itens da lista de selecionados mudam
        /// </summary>
        public event ListBoxItemsChangedEvent SelectedListBoxItemsChanged;

        /// <summary>
        /// Legenda da lista de itens disponíveis
        /// </summary>
        public string UnselectedCaption
        {
            get { return UnselectedLabel.Text; }
            set { UnselectedLabel.Text = value; }
        }

        /// <summary>
        /// Legenda da lista de itens selecionados
        /// </summary>
        public string SelectedCaption
        {
            get { return SelectedLabel.Text; }
            set { SelectedLabel.Text = value; }
        }

        public MoveBetwenListboxesControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Preenche a primeira lista com os nomes das colunas da tabela e esvazia a segunda
        /// </summary>
        /// <param name="listBox">Lista que recebe os nomes das colunas</param>
        /// <param name="emptyListBox">Lista que será esvaziada</param>
        /// <param name="data">Tabela cujas colunas serão listadas</param>
        /// <param name="exceptColumn">Coluna que não será listada ("" lista todas)</param>
        public void FillListBoxFromData(ListBox listBox, ListBox emptyListBox, DataTable data, string exceptColumn)
        {
            listBox.Items.Clear();
            emptyListBox.Items.Clear();

            foreach (DataColumn column in data.Columns)
            {
                if (column.ColumnName != exceptColumn)
                    listBox.Items.Add(column.ColumnName);
            }

            SelectedListBoxItemsChanged?.Invoke();
        }

        /// <summary>
        /// Move os itens informados de uma lista para o fim da outra
        /// </summary>
        private void MoveItems(ListBox from, ListBox to, IEnumerable items)
        {
            // The items are copied first because removing them changes the collection being read.
            foreach (object item in new ArrayList((ICollection)items))
            {
                to.Items.Add(item);
                from.Items.Remove(item);
            }

            SelectedListBoxItemsChanged?.Invoke();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            MoveItems(UnselectedListBox, SelectedListBox, UnselectedListBox.SelectedItems);
        }

        private void AddAllButton_Click(object sender, EventArgs e)
        {
            MoveItems(UnselectedListBox, SelectedListBox, UnselectedListBox.Items);
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            MoveItems(SelectedListBox, UnselectedListBox, SelectedListBox.SelectedItems);
        }

        private void RemoveAllButton_Click(object sender, EventArgs e)
        {
            MoveItems(SelectedListBox, UnselectedListBox, SelectedListBox.Items);
        }

        private void UnselectedListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = UnselectedListBox.IndexFromPoint(e.Location);
            if (index != ListBox.NoMatches)
                MoveItems(UnselectedListBox, SelectedListBox, new[] { UnselectedListBox.Items[index] });
        }

        private void SelectedListBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = SelectedListBox.IndexFromPoint(e.Location);
            if (index != ListBox.NoMatches)
                MoveItems(SelectedListBox, UnselectedListBox, new[] { SelectedListBox.Items[index] });
        }
    }
}
