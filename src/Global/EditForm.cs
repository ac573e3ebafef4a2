using System;
using System.Windows.Forms;

namespace Oraculo.Global
{
    /// <summary>
    /// Base das janelas de edição (adicionar e remover colunas): botões OK e Cancelar, validação
    /// dos campos e indicação de que houve alteração
    /// </summary>
    public partial class EditForm : Form
    {
        /// <summary>
        /// Indica se a janela foi confirmada com OK, após passar na validação
        /// </summary>
        public bool HasModified { get; protected set; }

        public EditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validação dos campos, feita ao clicar em OK
        /// </summary>
        /// <returns>True caso tenha passado na validação</returns>
        protected new virtual bool Validate()
        {
            return true;
        }

        /// <summary>
        /// Limpa o estado da janela antes de exibi-la
        /// </summary>
        public void Clear()
        {
            HasModified = false;
        }

        /// <summary>
        /// Exibe a janela para inclusão
        /// </summary>
        public void ShowInsertMode()
        {
            Clear();
            ShowDialog();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // A failed validation keeps the dialog open with HasModified unchanged.
            if (!Validate())
                return;

            HasModified = true;
            DialogResult = DialogResult.OK;
        }
    }
}
