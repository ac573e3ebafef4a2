namespace Oraculo.Tests {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public class StatisticalTest {
        public string Name { get; set; }

        public double PValue { get; set; }

        public double Stat { get; set; }

        public double CriticalValue { get; set; }

        public bool AreEqual { get; set; }

        public List<string> Result { get; set; }

        public StatisticalTest() {
            Result = new List<string>();
        }

        /// <summary>
        /// Only the column's DataType is checked, not the values it holds.
        /// </summary>
        public static bool IsNumeric(DataColumn column) {
            Type type = column.DataType;
            return type == typeof(byte) || type == typeof(sbyte) ||
                type == typeof(short) || type == typeof(ushort) ||
                type == typeof(int) || type == typeof(uint) ||
                type == typeof(long) || type == typeof(ulong) ||
                type == typeof(float) || type == typeof(double) || type == typeof(decimal);
        }

        /// <summary>
        /// Refuses, with a message box under the given caption, the first column that is not numeric.
        /// </summary>
        protected static bool AreNumeric(DataTable data, string caption, params string[] columns) {
            foreach (string column in columns) {
                if (!IsNumeric(data.Columns[column])) {
                    MessageBox.Show($"A variável '{column}' não é numérica. Informe uma variável numérica e tente novamente.", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Adds the sentence on the test's p-value and sets AreEqual: no significant difference
        /// when p is 0.05 or more.
        /// </summary>
        protected void AddConclusion(string test, string compared = "para os dados analisados") {
            AreEqual = PValue >= 0.05;
            string output = $"O resultado obtido no {test} foi um p-valor de {PValue.ToString("0.000")}. Portanto, ";
            if (AreEqual) {
                output += $"maior ou igual a 0,05. Sendo assim, para um nível de confiança de 95%, " +
                    $"pode-se dizer que não existe diferença significativa {compared}. ";
            } else {
                output += $"menor que 0,05. Sendo assim, para um nível de confiança de 95%, " +
                    $"pode-se dizer que existe diferença significativa {compared}. ";
            }
            Result.Add(output);
        }

        /// <summary>
        /// Adds the sentence on a normality test's p-value. The distribution is taken as normal
        /// when p is 0.05 or more, as the report's own rule states.
        /// </summary>
        protected bool AddNormality(string test, string column) {
            bool isNormal = PValue >= 0.05;
            string output = $"O {test} para '{column}' retornou um p-valor de {PValue.ToString("0.000")}. Portanto, ";
            if (isNormal) {
                output += "maior ou igual a 0,05. Sendo assim, a distribuição dos dados é considerada normal.";
            } else {
                output += "menor que 0,05. Sendo assim, a distribuição dos dados não é considerada normal.";
            }
            Result.Add(output);
            return isNormal;
        }
    }
}
