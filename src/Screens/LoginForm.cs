using Oraculo.Global;
using System;
using System.Windows.Forms;

namespace Oraculo.Screens
{
    /// <summary>
    /// Tela de acesso do assinante ao Oráculo Estatístico
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // User.Login tells the user why a login was refused, so the form just stays open for
            // another try.
            if (User.Login(UserTextBox.Text, PasswordTextBox.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
