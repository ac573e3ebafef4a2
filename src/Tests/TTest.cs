namespace Oraculo.Tests {
    using Global;
    using System;
    using System.Collections.Generic;
    using System.Data;

    internal class TTest : StatisticalTest {
        /// <summary>
        /// One-sample t test of the column against the population mean typed by the user.
        /// </summary>
        public bool Run(DataTable data, string var1, double mean) {
            if (!AreNumeric(data, "Erro ao realizar teste", var1)) {
                return false;
            }

            var test = new Accord.Statistics.Testing.TTest(data.ToBidimensionalDoubleArray(new List<string> { var1 })[0], mean);
            PValue = test.PValue;
            Stat = Math.Abs(test.Statistic);
            CriticalValue = test.CriticalValue;

            Result.Add($"Para uma única variável comparada com a média da população utiliza-se o Teste T para uma amostra.");
            AddConclusion($"Teste T para a variável '{var1}' comparada com a média {mean}", "entre a média da variável e a média informada");

            return true;
        }

        /// <summary>
        /// Two-sample t test for independent groups with equal variances. Empty cells are dropped
        /// per column, so the groups may differ in size.
        /// </summary>
        public bool Run(DataTable data, string var1, string var2) {
            if (!AreNumeric(data, "Erro ao realizar teste", var1, var2)) {
                return false;
            }

            var samples = data.ToBidimensionalDoubleArray(new List<string> { var1, var2 });
            var test = new Accord.Statistics.Testing.TwoSampleTTest(samples[0], samples[1], true);
            PValue = test.PValue;
            Stat = Math.Abs(test.Statistic);
            CriticalValue = test.CriticalValue;

            Result.Add($"O teste escolhido foi o não pareado. Para dados paramétricos " +
                $"(distribuição normal), não pareados, com dois grupos e variâncias iguais utiliza-se o Teste T independente.");
            AddConclusion("Teste T independente");

            return true;
        }
    }
}
