using System;
using System.Windows.Forms;
using Oraculo.Global;

namespace Oraculo.Telas
{
    public partial class AddColumnForm : EditForm
    {

        /// <summary>
        /// Recupera o campo Type relativo ao tipo selecionado para a nova coluna
        /// </summary>
        /// <returns>Type correspondente</returns>
        public Type GetSelectedDataType()
        {
            // Checked in order, so if more than one button is checked, the first listed wins.
            // Number starts checked in the designer, so a new dialog maps to int.
            if (NumberRadioButton.Checked)
                return typeof(int);            
            if (DecimalRadioButton.Checked)
                return typeof(decimal);
            if (DateRadioButton.Checked)
                return typeof(DateTime);
            if (StringRadioButton.Checked)
                return typeof(string);
            // Reached only when no button is checked.
            return null;
        }
        /// <summary>
        /// Obtém o nome que será usado pela nova coluna
        /// </summary>
        /// <returns>Nome da coluna</returns>
        public string GetColumnName()
        {
            return NameTextBox.Text;
        }

        /// <summary>
        /// Construtor do componente
        /// </summary>
        public AddColumnForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Validação básica dos campos
        /// </summary>
        /// <returns>True caso tenha passado na validação</returns>
        protected override bool Validate()
        {
            // Only an exact empty string is refused; a name of spaces passes. Returning false
            // keeps the dialog open.
            if (NameTextBox.Text == "")
            {
                MessageBox.Show(this, "Você precisa informar o nome do novo campo.", "Erro ao criar novo campo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Focus goes back to the name box so the user can type it right after closing the
                // message.
                NameTextBox.Focus();
                return false;
            }
                
            return true;
        }
    }
    
}
