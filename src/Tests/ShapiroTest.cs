/*
 * Checks one numeric column for normality with Shapiro-Wilk, storing the p-value and absolute
 * statistic, or returns false after a message box when the column is not numeric.
 */
namespace Oraculo.Tests {
    using Global;
    using System;
    using System.Collections.Generic;
    using System.Data;

    internal class ShapiroTest : StatisticalTest {
        public bool IsNormal { get; private set; }

        public bool Run(DataTable data, string var1) {
            if (!AreNumeric(data, "Erro ao realizar o Teste de Shapiro-Wilk", var1)) {
                return false;
            }

            var test = new Accord.Statistics.Testing.ShapiroWilkTest(data.ToBidimensionalDoubleArray(new List<string> { var1 })[0]);
            PValue = test.PValue;
            Stat = Math.Abs(test.Statistic);
            // AddNormality reads PValue, so it must follow that assignment.
            IsNormal = AddNormality("Teste de Shapiro-Wilk", var1);

            return true;
        }
    }
}
