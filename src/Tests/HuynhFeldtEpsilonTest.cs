/*
 * Computes a Huynh–Feldt epsilon from the number of groups, the number of complete rows and a
 * Greenhouse–Geisser epsilon supplied by the caller. It then passes that epsilon to a one-way or
 * repeated-measures ANOVA and copies its results into this object. The row values are used only to
 * count complete rows. For any other ANOVATests value nothing is copied and Run returns true.
 */
namespace Oraculo.Tests {
    using Accord.Statistics.Testing;
    using Global;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    internal class HuynhFeldtEpsilonTest : StatisticalTest {
        public string ANOVAResultsTable { get; private set; }

        /// <summary>
        /// gge comes from the caller and is not checked or recomputed here.
        /// </summary>
        public bool Run(DataTable data, List<string> varsel, ANOVATests test, double gge) {
            foreach (string col in varsel) {
                if (!IsNumeric(data.Columns[col])) {
                    // As in the other tests, the first non-numeric column shows an error dialog
                    // and ends the run with false.
                    MessageBox.Show($"A variável '{col}' não é numérica. Informe apenas variáveis numéricas e tente novamente.", "Erro ao realizar ANOVA com a correção do Epsilon de Greenhouse e Geisser", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            var emptyRows = data.GetEmptyRowsList(varsel);
            var samples = data.ToBidimensionalDoubleArray(varsel, emptyRows);

            // k is the number of groups, which is the number of selected columns.
            int k = samples.Length;
            // One array per selected column, so n is the number of complete rows. The
            // repeated-measures ANOVA below refuses a table with none.
            int n = samples[0].Length;

            // The epsilon depends only on k, n and gge. For example, three columns with ten
            // complete rows give k = 3 and n = 10.
            var hf = new HuynhFeldtEpsilon(k, n, gge);

            if (test == ANOVATests.OneWay) {
                var oneway = new OneWayAnovaTest();
                // The ANOVA reads the DataTable again itself. It receives hf.Stat as its
                // correction, not gge.
                if (oneway.Run(data, varsel, hf.Stat)) {
                    Result = oneway.Result;
                    PValue = oneway.PValue;
                    AreEqual = oneway.AreEqual;
                    Stat = Math.Abs(oneway.Stat);
                    CriticalValue = oneway.CriticalValue;
                    ANOVAResultsTable = oneway.ANOVAResultsTable;
                } else {
                    return false;
                }
            } else if (test == ANOVATests.RepeatedMeasures) {
                var repmeasure = new RepeatedMeasuresAnovaTest();
                if (repmeasure.Run(data, varsel, hf.Stat)) {
                    Result = repmeasure.Result;
                    PValue = repmeasure.PValue;
                    AreEqual = repmeasure.AreEqual;
                    // Unlike the Greenhouse–Geisser path, both branches here store the absolute
                    // value of Stat.
                    Stat = Math.Abs(repmeasure.Stat);
                    CriticalValue = repmeasure.CriticalValue;
                    ANOVAResultsTable = repmeasure.ANOVAResultsTable;
                } else {
                    return false;
                }
            }

            // true means only that validation passed and the chosen ANOVA, if any, succeeded.
            return true;
        }
    }
}
