/*
 * Builds a descriptive-statistics table with one column per selected numeric variable. Run reads
 * each variable's non-null cells into a double array and computes a set of statistics from them.
 * It then appends the result to the HTMLTable that the constructor creates. Selected variables
 * that are not numeric are skipped without any message.
 */
namespace Oraculo.Tests {
    using Global;
    using Helpers;
    using Accord.Statistics;
    using Accord.Statistics.Distributions.Univariate;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    internal class DescriptiveTable : StatisticalTest {
        public DescriptiveTableResultsTable HTMLTable { get; set; }

        public DescriptiveTable() {
            HTMLTable = new DescriptiveTableResultsTable {
                Title = "Estatística descritiva das variáveis"
            };
        }

        double CalculateKurtosis(double[] data) {
            // The array is sorted in place, so the caller's array is reordered.
            Array.Sort(data);

            var r = new EmpiricalDistribution(data);
            double q1 = Measures.LowerQuartile(r.Samples);
            var q3Range = r.GetRange(0.75);
            var q10Range = r.GetRange(0.9);
            double q9 = Measures.Kurtosis(r.Samples);

            double q3 = q3Range.Max;
            double q10 = q10Range.Max;

            // Result is (q3 − q1) / (2·(q10 − q9)). Here q3 and q10 are the upper bounds of the
            // 0.75 and 0.9 ranges, q1 is the lower quartile and q9 is Measures.Kurtosis.
            return ((q3 - q1) / (2 * (q10 - q9)));
        }

        public bool Run(DataTable data, List<string> varsel) {
            // This check looks at the table's column count, not at varsel. An empty selection
            // therefore still returns true with an empty table.
            if (data.Columns.Count == 0) {
                MessageBox.Show("Não foi possível realizar a análise descritiva das variáveis, pois não há variáves numéricas. Informe pelo menos uma variável numérica e tente novamente.", "Erro ao realizar a estatística descritiva", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            for (int i = 0; i < varsel.Count; i++) {
                if (IsNumeric(data.Columns[varsel[i]])) {
                    var list = new List<double>();

                    for (int j = 0; j < data.Rows.Count; j++) {
                        // Cells that are null or equivalent are left out, so count can be smaller
                        // than the number of rows.
                        if (!data.Rows[j][varsel[i]].IsNullOrEquivalent()) {
                            list.Add(Convert.ToDouble(data.Rows[j][varsel[i]]));
                        }
                    }

                    double[] values = list.ToArray();

                    var r = new EmpiricalDistribution(values);
                    var coluna = new DescriptiveTableColumn();

                    coluna.Name = varsel[i];

                    int count = values.Count();
                    coluna.Contagem = count;

                    coluna.Media = Measures.Mean(values);

                    coluna.Mediana = Measures.Median(values);

                    // Mode is guarded for an empty column and falls back to 0.
                    coluna.Moda = count != 0 ? Measures.Mode(values) : 0;

                    // The mean is recomputed and passed in as the known mean for the standard
                    // deviation. The variance below does the same.
                    double desvpad = Measures.StandardDeviation(values, Measures.Mean(values));
                    coluna.DesvioPadrao = desvpad;

                    coluna.VarianciaAmostra = Measures.Variance(values, Measures.Mean(values));

                    double erropad = 0;
                    if (count != 0) {
                        // Standard error is sd/√n. For example, sd 4 with 16 values gives 1. An
                        // empty column keeps 0.
                        erropad = desvpad / Math.Sqrt(count);
                    }
                    coluna.ErroPadrao = erropad;

                    // Minimum and maximum fall back to 0 when there are no values, so the range is
                    // 0 too.
                    double min = count != 0 ? r.Samples.Min() : 0;
                    double max = count != 0 ? r.Samples.Max() : 0;

                    // The range is max − min. For example, values from 2 to 9 give 7.
                    coluna.Amplitude = max - min;

                    coluna.Minimo = min;

                    coluna.Maximo = max;

                    coluna.Curtose = Measures.Kurtosis(values);

                    coluna.Assimetria = Measures.Skewness(values);

                    coluna.Soma = values.Sum();

                    HTMLTable.AddColumn(coluna);
                }
            }

            return true;
        }
    }
}
