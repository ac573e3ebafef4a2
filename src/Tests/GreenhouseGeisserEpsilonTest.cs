/*
 * Computes the Greenhouse–Geisser epsilon from the selected numeric columns, with rows from
 * GetEmptyRowsList excluded, and stores it in GGE. It then runs either a one-way or a
 * repeated-measures ANOVA with that epsilon passed in, and copies its results into this object.
 * For any other ANOVATests value, only GGE is set and Run returns true.
 */
namespace Oraculo.Tests {
    using Accord.Statistics.Testing;
    using Global;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    internal class GreenhouseGeisserEpsilonTest : StatisticalTest {
        public double GGE { get; private set; }
        public string ANOVAResultsTable { get; private set; }

        public bool Run(DataTable data, List<string> varsel, ANOVATests test) {
            foreach (string col in varsel) {
                if (!IsNumeric(data.Columns[col])) {
                    MessageBox.Show($"A variável '{col}' não é numérica. Informe apenas variáveis numéricas e tente novamente.", "Erro ao realizar ANOVA com a correção do Epsilon de Greenhouse e Geisser", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            var emptyRows = data.GetEmptyRowsList(varsel);
            var epsilon = new GreenhouseGeisserEpsilon(data.ToBidimensionalDoubleArray(varsel, emptyRows), varsel);

            // GGE is assigned before the ANOVA runs, so it keeps its value even when the ANOVA
            // returns false.
            GGE = epsilon.Stat;

            if (test == ANOVATests.OneWay) {
                var oneway = new OneWayAnovaTest();
                if (oneway.Run(data, varsel, GGE)) {
                    // Result is replaced by the ANOVA's own list, not merged with it.
                    Result = oneway.Result;
                    PValue = oneway.PValue;
                    AreEqual = oneway.AreEqual;
                    Stat = Math.Abs(oneway.Stat);
                    CriticalValue = oneway.CriticalValue;
                    ANOVAResultsTable = oneway.ANOVAResultsTable;
                } else {
                    // The ANOVA's failure is passed up as false. By then any message has already
                    // been shown inside the ANOVA.
                    return false;
                }
            } else if (test == ANOVATests.RepeatedMeasures) {
                var repmeasure = new RepeatedMeasuresAnovaTest();

                if (repmeasure.Run(data, varsel, GGE)) {
                    Result = repmeasure.Result;
                    PValue = repmeasure.PValue;
                    AreEqual = repmeasure.AreEqual;
                    // Here Stat is copied as it is, while the one-way branch takes its absolute
                    // value.
                    Stat = repmeasure.Stat;
                    CriticalValue = repmeasure.CriticalValue;
                    ANOVAResultsTable = repmeasure.ANOVAResultsTable;
                } else {
                    return false;
                }
            }

            return true;
        }
    }
}
