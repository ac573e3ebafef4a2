namespace Oraculo.Tests {
    using Global;
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// Two-sample t test for independent groups whose variances differ, chosen when Levene
    /// rejects equal variances.
    /// </summary>
    internal class TwoSampleTTestTest : StatisticalTest {
        public bool Run(DataTable data, string var1, string var2) {
            if (!AreNumeric(data, "Erro ao realizar teste", var1, var2)) {
                return false;
            }

            // Independent groups: each column drops its own empty cells.
            var samples = data.ToBidimensionalDoubleArray(new List<string> { var1, var2 });
            var test = new Accord.Statistics.Testing.TwoSampleTTest(samples[0], samples[1], false);
            PValue = test.PValue;
            Stat = Math.Abs(test.Statistic);
            CriticalValue = test.CriticalValue;

            Result.Add($"O teste escolhido foi o não pareado. Para dados paramétricos " +
                $"(distribuição normal), não pareados, com dois grupos e variâncias diferentes utiliza-se o Teste T para variâncias diferentes.");
            AddConclusion("Teste T para variâncias diferentes");

            return true;
        }
    }
}
