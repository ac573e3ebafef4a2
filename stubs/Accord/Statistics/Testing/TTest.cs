// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using Accord.Statistics.Distributions.Univariate;

namespace Accord.Statistics.Testing
{
    /// <summary>
    /// One-sample two-sided t test of the sample mean against a hypothesized mean.
    /// </summary>
    public class TTest
    {
        public TTest(double[] sample, double hypothesizedMean)
        {
            int n = sample.Length;
            double mean = Measures.Mean(sample);
            double standardError = Measures.StandardDeviation(sample, mean) / System.Math.Sqrt(n);
            this.Statistic = (mean - hypothesizedMean) / standardError;
            var t = new TDistribution(n - 1);
            this.PValue = 2.0 * t.ComplementaryDistributionFunction(System.Math.Abs(this.Statistic));
            this.CriticalValue = t.InverseDistributionFunction(0.975);
        }

        public double Statistic { get; private set; }

        public double PValue { get; private set; }

        public double CriticalValue { get; private set; }
    }
}
