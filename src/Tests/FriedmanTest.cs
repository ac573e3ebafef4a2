/*
 * Runs a Friedman test on three or more numeric columns and stores its p-value, its statistic as
 * an absolute value and its critical value. Rows returned by GetEmptyRowsList are excluded before
 * the test. A Portuguese verdict with a 0.05 threshold is added to Result, and AreEqual is set to
 * match.
 */
namespace Oraculo.Tests {
    using Accord.Statistics.Testing;
    using Global;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    internal class FriedmanTest : StatisticalTest {
        public string DMSTable { get; private set; }

        public bool Run(DataTable data, List<string> varsel) {
            // Name is set before validation, so a run that fails still carries it.
            Name = "Teste de Friedman";

            if (varsel.Count < 3) {
                MessageBox.Show("É necessário informar pelo menos três variáveis. Selecione pelo menos três variáveis numéricas e tente novamente.", "Erro ao realizar o Teste de Friedman", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            foreach (string col in varsel) {
                if (!IsNumeric(data.Columns[col])) {
                    MessageBox.Show($"A variável '{col}' não é numérica. Informe apenas variáveis numéricas e tente novamente.", "Erro ao realizar o Teste de Friedman", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // This minimum of three is checked per column on its own numeric values. It is not
                // checked against the rows that are complete across all columns.
                if (data.CountNumericValuesAt(col) < 3) {
                    MessageBox.Show($"A variável '{col}' tem menos de três observações (linhas). Informe pelo menos três observações/linhas e tente novamente.", "Erro ao realizar o Teste de Friedman", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            var emptyRows = data.GetEmptyRowsList(varsel);
            // There is one array per selected column, so samples.Length is the number of groups
            // quoted in the message.
            var samples = data.ToBidimensionalDoubleArray(varsel, emptyRows);

            var test = new Friedman(samples, varsel);

            PValue = test.PValue;
            Stat = Math.Abs(test.Stat);
            CriticalValue = test.CriticalValue;

            string message = $"O Teste de Friedman para os '{samples.Length}' grupos retornou um p-valor de {PValue.ToString("0.000")}. Portanto, ";

            // A p-value of exactly 0.05 falls into the else branch, so it counts as a significant
            // difference and sets AreEqual to false.
            if (PValue > 0.05) {
                message += "maior que 0,05. Sendo assim, os grupos possuem a mesma distribuição de valores.";
                AreEqual = true;
            } else {
                message += "menor ou igual a 0,05. Os grupos possuem diferença significativa.";
                AreEqual = false;
            }

            Result.Add(message);

            return true;
        }
    }
}
