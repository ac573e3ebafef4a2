// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
namespace Accord.Statistics.Testing
{
    /// <summary>
    /// Levene's test for equal variances (Brown-Forsythe when the median is the centre).
    /// </summary>
    public class LeveneTest
    {
        /// <summary>
        /// In Accord, LeveneTest derives from FTest and also offers a critical value and a
        /// significance check. This stub stands alone and keeps only the statistic and the p-value.
        /// </summary>
        public LeveneTest(double[][] samples, bool median)
        {
            int k = samples.Length;
            int total = 0;
            var z = new double[k][];
            var groupMeans = new double[k];
            double sum = 0;
            for (int i = 0; i < k; i++)
            {
                double center = median ? Measures.Median(samples[i]) : Measures.Mean(samples[i]);
                z[i] = new double[samples[i].Length];
                for (int j = 0; j < z[i].Length; j++)
                {
                    z[i][j] = System.Math.Abs(samples[i][j] - center);
                    sum += z[i][j];
                }
                groupMeans[i] = Measures.Mean(z[i]);
                total += z[i].Length;
            }
            double grandMean = sum / total;

            double between = 0;
            double within = 0;
            for (int i = 0; i < k; i++)
            {
                double d = groupMeans[i] - grandMean;
                between += z[i].Length * d * d;
                for (int j = 0; j < z[i].Length; j++)
                {
                    double e = z[i][j] - groupMeans[i];
                    within += e * e;
                }
            }

            double df1 = k - 1;
            double df2 = total - k;
            this.Statistic = (df2 / df1) * (between / within);
            this.PValue = new FTest(this.Statistic, k - 1, total - k, TwoSampleHypothesis.FirstValueIsGreaterThanSecond).PValue;
        }

        public double Statistic { get; private set; }

        public double PValue { get; private set; }
    }
}
