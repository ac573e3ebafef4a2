using System;
using System.Windows.Forms;

namespace Oraculo.Global
{
    /// <summary>
    /// Ícone de informação: ao ser clicado exibe a mensagem de ajuda associada
    /// </summary>
    public partial class Info : UserControl
    {
        /// <summary>
        /// Mensagem exibida ao clicar no ícone
        /// </summary>
        public string Message { get; set; } = "";

        public Info()
        {
            InitializeComponent();
        }

        private void Info_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, Message, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
