namespace Oraculo.Tests {
    using Global;
    using System;
    using System.Collections.Generic;
    using System.Data;

    internal class PairedTTest : StatisticalTest {
        public bool Run(DataTable data, string var1, string var2) {
            if (!AreNumeric(data, "Erro ao realizar teste", var1, var2)) {
                return false;
            }

            // Paired measures: a row is used only when both columns hold a value, so the samples
            // keep the same length and order.
            var columns = new List<string> { var1, var2 };
            var samples = data.ToBidimensionalDoubleArray(columns, data.GetEmptyRowsList(columns));
            var test = new Accord.Statistics.Testing.PairedTTest(samples[0], samples[1]);
            PValue = test.PValue;
            Stat = Math.Abs(test.Statistic);
            CriticalValue = test.CriticalValue;

            Result.Add($"O teste escolhido foi o pareado. Para dados paramétricos " +
                $"(distribuição normal), pareados, e com dois grupos utiliza-se o Teste T pareado.");
            AddConclusion("Teste T pareado");

            return true;
        }
    }
}
