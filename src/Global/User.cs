/*
 * Checks a user name and password against a MySQL table by counting the rows that match both
 * values. Both Login overloads share the credentials through static properties: the two-argument
 * form stores them and then calls the parameterless form, which reads them. Any failure is shown
 * to the user in a message box and returns false.
 */
using MySql.Data.MySqlClient;
using Oraculo.Screens;
using System;
using System.Windows.Forms;

namespace Oraculo.Global {
    class User {
        /// <summary>
        /// 
        /// User name
        /// </summary>
        private static string Name { get; set; }
        /// <summary>
        /// 
        /// User password
        /// </summary>
        private static string Password { get; set; }

       
        /// <summary>
        /// Returns true only for an OK dialog result; cancel or any other result gives false.
        /// </summary>
        public static bool ShowLoginForm() {
            LoginForm loginForm = new LoginForm();
            if (loginForm.ShowDialog() == DialogResult.OK) {
                return true;
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Overwrites the stored credentials, so later parameterless Login calls reuse them.
        /// </summary>
        public static bool Login(string user, string password) {
            Name = user;
            Password = password;
            return Login();
        }

        /// <summary>
        /// 
        /// Log the user into the online database and subscribers panel.
        /// </summary>
        /// <returns></returns>
        public static bool Login() {
            var builder = new MySqlConnectionStringBuilder();
            // A missing settings key leaves Server null.
            builder.Server = System.Configuration.ConfigurationManager.AppSettings["DatabaseServer"];
            builder.Port = 3306;
            builder.UserID = "<DB_USER>";
            builder.Password = "<DB_PASSWORD>";
            builder.Database = "oracu573_oraculo";

            var connection = new MySqlConnection(builder.ToString());

            try {
                // Parameters keep the name and password out of the SQL text.
                var command = new MySqlCommand("SELECT COUNT(*) AS total FROM oracu573_oraculo.usuarios WHERE(nome = @nome) AND (senha = @senha)", connection);
                command.Parameters.AddWithValue("@nome", Name);
                command.Parameters.AddWithValue("@senha", Password);
                connection.Open();

                var result = command.ExecuteScalar();

                // A null result counts as zero, so a count of 1 succeeds and 0 shows the warning.
                if ((result != null ? Int32.Parse(result.ToString()) : 0) > 0) {
                    return true;
                }
                MessageBox.Show("Usuário ou Senha inválidos", "Oráculo Estatístico", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            catch (MySqlException e) {
                // Only MySqlException is caught here; other exceptions reach the caller.
                MessageBox.Show("Não foi possível acessar o banco de dados. Verifique sua conexão com a Internet." + e, "Erro de acesso ao banco de dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally {
                // Runs on every exit, including both early returns.
                connection.Close();
                connection.Dispose();
            }
        }
    }
}
