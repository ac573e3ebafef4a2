/*
 * Checks one numeric column for normality with a Kolmogorov-Smirnov test against a normal
 * distribution fitted to the sample's own mean and standard deviation. It stores the p-value and
 * the absolute statistic in the inherited fields and records the verdict sentence. Run returns
 * false after a message box when the column is not numeric.
 */
namespace Oraculo.Tests {
    using Accord.Statistics;
    using Accord.Statistics.Distributions.Univariate;
    using Global;
    using System;
    using System.Collections.Generic;
    using System.Data;

    internal class KolmogorovSmirnovTest : StatisticalTest {
        public bool IsNormal { get; private set; }

        public bool Run(DataTable data, string var1) {
            if (!AreNumeric(data, "Erro ao realizar o Teste de Kolmogorov-Smirnov", var1)) {
                return false;
            }

            // The sample is compared with a normal distribution of its own mean and standard
            // deviation.
            double[] sample = data.ToBidimensionalDoubleArray(new List<string> { var1 })[0];
            double mean = Measures.Mean(sample);
            var normal = new NormalDistribution(mean, Measures.StandardDeviation(sample, mean));

            var test = new Accord.Statistics.Testing.KolmogorovSmirnovTest(sample, normal);
            PValue = test.PValue;
            Stat = Math.Abs(test.Statistic);
            // AddNormality reads PValue, so it must come after that assignment.
            IsNormal = AddNormality("Teste de Kolmogorov-Smirnov", var1);

            return true;
        }
    }
}
