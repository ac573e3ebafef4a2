// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using System;
using Accord.Statistics.Distributions.Univariate;

namespace Accord.Statistics.Testing
{
    /// <summary>
    /// Two-sided one-sample Kolmogorov-Smirnov test against a normal distribution. The p-value
    /// comes from the asymptotic Kolmogorov distribution at Stephens' corrected statistic
    /// (sqrt(n) + 0.12 + 0.11/sqrt(n))·D.
    /// </summary>
    public class KolmogorovSmirnovTest
    {
        public KolmogorovSmirnovTest(double[] sample, NormalDistribution hypothesizedDistribution)
        {
            int n = sample.Length;
            var x = (double[])sample.Clone();
            Array.Sort(x);

            double d = 0;
            for (int i = 0; i < n; i++)
            {
                double f = hypothesizedDistribution.DistributionFunction(x[i]);
                d = System.Math.Max(d, System.Math.Max((i + 1.0) / n - f, f - (double)i / n));
            }
            this.Statistic = d;

            double rootN = System.Math.Sqrt(n);
            this.PValue = KolmogorovComplement((rootN + 0.12 + 0.11 / rootN) * d);
        }

        public double Statistic { get; private set; }

        public double PValue { get; private set; }

        /// <summary>
        /// P(K > lambda) for the Kolmogorov distribution, by whichever of its two series
        /// converges fast at lambda.
        /// </summary>
        private static double KolmogorovComplement(double lambda)
        {
            if (lambda <= 0)
            {
                return 1;
            }
            double sum = 0;
            if (lambda < 1.18)
            {
                // K(lambda) = sqrt(2·pi)/lambda · sum exp(-(2k-1)²·pi²/(8·lambda²))
                for (int k = 1; k <= 20; k++)
                {
                    double j = 2 * k - 1;
                    sum += System.Math.Exp(-j * j * System.Math.PI * System.Math.PI / (8 * lambda * lambda));
                }
                return 1 - System.Math.Sqrt(2 * System.Math.PI) / lambda * sum;
            }
            // 1 - K(lambda) = 2 · sum (-1)^(k-1) exp(-2·k²·lambda²)
            for (int k = 1; k <= 20; k++)
            {
                double sign = k % 2 == 1 ? 1 : -1;
                sum += sign * System.Math.Exp(-2.0 * k * k * lambda * lambda);
            }
            return System.Math.Min(1, System.Math.Max(0, 2 * sum));
        }
    }
}
