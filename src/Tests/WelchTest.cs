/*
 * Runs a Welch test on the selected numeric columns as independent groups. It stores the p-value,
 * absolute statistic and critical value, then writes the method sentence followed by the
 * conclusion at 0.05.
 */
namespace Oraculo.Tests {
    using Accord.Statistics.Testing;
    using Global;
    using System;
    using System.Collections.Generic;
    using System.Data;

    internal class WelchTest : StatisticalTest {
        public bool Run(DataTable data, List<string> varsel) {
            if (!AreNumeric(data, "Erro ao realizar o Teste de Welch", varsel.ToArray())) {
                return false;
            }

            // Independent groups: empty cells are dropped per column.
            var test = new Welch(data.ToBidimensionalDoubleArray(varsel), varsel);
            PValue = test.PValue;
            Stat = Math.Abs(test.Stat);
            CriticalValue = test.CriticalValue;

            Result.Add($"O teste escolhido foi o não pareado. Para dados paramétricos " +
                $"(distribuição normal), não pareados, e com variâncias diferentes utiliza-se o Teste T de Welch.");
            // AddConclusion reads PValue and sets AreEqual, so it must run after the assignments
            // above.
            AddConclusion("Teste T de Welch");

            return true;
        }
    }
}
