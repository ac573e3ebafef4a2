/*
 * Checks that every selected column is numeric, then runs a Bonferroni pairwise comparison over
 * all rows of those columns. When any pair differs, it adds two Portuguese sentences to Result: an
 * explanation, and one sentence that joins every differing pair with its p-value. ResultsTable is
 * filled whenever validation passes, whether or not any pair differs.
 */
namespace Oraculo.Tests {
    using Accord.Statistics.Testing;
    using Global;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    internal class BonferroniTest : StatisticalTest {
        public ResultsTable ResultsTable { get; private set; }

        public bool Run(DataTable data, List<string> varsel) {
            foreach (string col in varsel) {
                // Validation stops at the first non-numeric column: it shows an error dialog and
                // returns false before any computation, so ResultsTable stays unset.
                if (!IsNumeric(data.Columns[col])) {
                    MessageBox.Show($"A variável '{col}' não é numérica. Informe apenas variáveis numéricas e tente novamente.", "Erro ao realizar ANOVA com a correção do Epsilon de Greenhouse e Geisser", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The whole column data goes in here. Friedman and the epsilon tests, by contrast,
            // pass an empty-row list.
            var bonf = new Bonferroni(data.ToBidimensionalDoubleArray(varsel), varsel);

            // When no pair differs, Result is left unchanged and only the table is produced.
            if (bonf.DiffList.Count > 0) {
                Result.Add("O Teste de Bonferroni permite identificar onde está a diferença através de comparação por pares (Pair-wise test), para isso, o p-valor tem que ser menor que 0,05.");

                string message = "Existe diferença significativa ";
                for (int i = 0; i < bonf.DiffList.Count; i++) {
                    // Separators depend on the position of the pair. For three pairs A, B and C
                    // the text becomes "…'A'…, …'B'… e …'C'…". For two pairs only " e " is used,
                    // and a single pair gets no separator.
                    if (i > 0 && i < bonf.DiffList.Count - 1) {
                        message += ", ";
                    }

                    if (i > 0 && i == bonf.DiffList.Count - 1) {
                        message += " e ";
                    }

                    // Each pair's p-value is looked up by its label and printed with three
                    // decimals, for example 0.012.
                    message += $"entre os grupos '{bonf.DiffList[i]}' com p-valor de {bonf.getPValorFromDiferencas(bonf.DiffList[i]).ToString("0.000")}";
                }
                message += ".";

                Result.Add(message);
            }

            ResultsTable = new ResultsTable("Teste de Bonferroni", bonf.ResultsTable);

            return true;
        }
    }
}
