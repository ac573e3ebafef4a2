namespace Oraculo.Tests {
    using Global;
    using System;
    using System.Collections.Generic;
    using System.Data;

    internal class WilcoxonTest : StatisticalTest {
        public bool Run(DataTable data, string var1, string var2) {
            if (!AreNumeric(data, "Erro ao realizar teste", var1, var2)) {
                return false;
            }

            // Paired measures: a row is used only when both columns hold a value.
            var columns = new List<string> { var1, var2 };
            var samples = data.ToBidimensionalDoubleArray(columns, data.GetEmptyRowsList(columns));
            var test = new Accord.Statistics.Testing.TwoSampleWilcoxonSignedRankTest(samples[0], samples[1]);
            PValue = test.PValue;
            Stat = Math.Abs(test.Statistic);
            // A rank test has no tabulated critical value here; the report hides the column.
            CriticalValue = 0;

            Result.Add($"O teste escolhido foi o pareado. Para dados não paramétricos " +
                $"(que não seguem a distribuição normal), pareados, e com dois grupos utiliza-se o Teste de Wilcoxon.");
            AddConclusion("Teste de Wilcoxon");

            return true;
        }
    }
}
