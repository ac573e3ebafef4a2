// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using Accord.Statistics.Distributions.Univariate;

namespace Accord.Statistics.Testing
{
    /// <summary>
    /// Two-sided t test of the difference of two independent means: pooled variance when the
    /// variances are assumed equal, otherwise Welch's test with Welch-Satterthwaite degrees.
    /// </summary>
    public class TwoSampleTTest
    {
        public TwoSampleTTest(double[] sample1, double[] sample2, bool assumeEqualVariances)
        {
            double n1 = sample1.Length;
            double n2 = sample2.Length;
            double mean1 = Measures.Mean(sample1);
            double mean2 = Measures.Mean(sample2);
            double var1 = Measures.Variance(sample1, mean1);
            double var2 = Measures.Variance(sample2, mean2);

            double standardError;
            double df;
            if (assumeEqualVariances)
            {
                df = n1 + n2 - 2;
                double pooled = ((n1 - 1) * var1 + (n2 - 1) * var2) / df;
                standardError = System.Math.Sqrt(pooled * (1.0 / n1 + 1.0 / n2));
            }
            else
            {
                double a = var1 / n1;
                double b = var2 / n2;
                standardError = System.Math.Sqrt(a + b);
                df = (a + b) * (a + b) / (a * a / (n1 - 1) + b * b / (n2 - 1));
            }

            this.Statistic = (mean1 - mean2) / standardError;
            var t = new TDistribution(df);
            this.PValue = 2.0 * t.ComplementaryDistributionFunction(System.Math.Abs(this.Statistic));
            this.CriticalValue = t.InverseDistributionFunction(0.975);
        }

        public double Statistic { get; private set; }

        public double PValue { get; private set; }

        public double CriticalValue { get; private set; }
    }
}
