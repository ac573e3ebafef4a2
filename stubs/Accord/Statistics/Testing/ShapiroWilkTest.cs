// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using System;
using Accord.Statistics.Distributions.Univariate;

namespace Accord.Statistics.Testing
{
    /// <summary>
    /// Shapiro-Wilk test of normality, with the coefficients and p-value of Royston's
    /// approximation (Royston 1992, 1995), valid for 3 &lt;= n &lt;= 5000.
    /// </summary>
    public class ShapiroWilkTest
    {
        public ShapiroWilkTest(double[] sample)
        {
            int n = sample.Length;
            var x = (double[])sample.Clone();
            Array.Sort(x);

            // Expected normal order statistics (Blom's approximation).
            var m = new double[n];
            double mm = 0;
            for (int i = 0; i < n; i++)
            {
                m[i] = Accord.Math.Normal.Inverse((i + 1 - 0.375) / (n + 0.25));
                mm += m[i] * m[i];
            }

            var a = new double[n];
            if (n == 3)
            {
                a[0] = -System.Math.Sqrt(0.5);
                a[2] = System.Math.Sqrt(0.5);
            }
            else
            {
                double u = 1.0 / System.Math.Sqrt(n);
                double rootMm = System.Math.Sqrt(mm);
                double an = m[n - 1] / rootMm + Polynomial(u, 0, 0.221157, -0.147981, -2.071190, 4.434685, -2.706056);
                a[n - 1] = an;
                a[0] = -an;
                int first = 1;
                double phi;
                if (n > 5)
                {
                    double an1 = m[n - 2] / rootMm + Polynomial(u, 0, 0.042981, -0.293762, -1.752461, 5.682633, -3.582633);
                    a[n - 2] = an1;
                    a[1] = -an1;
                    first = 2;
                    phi = (mm - 2 * m[n - 1] * m[n - 1] - 2 * m[n - 2] * m[n - 2]) / (1 - 2 * an * an - 2 * an1 * an1);
                }
                else
                {
                    phi = (mm - 2 * m[n - 1] * m[n - 1]) / (1 - 2 * an * an);
                }
                double rootPhi = System.Math.Sqrt(phi);
                for (int i = first; i < n - first; i++)
                {
                    a[i] = m[i] / rootPhi;
                }
            }

            double mean = Measures.Mean(x);
            double numerator = 0;
            double denominator = 0;
            for (int i = 0; i < n; i++)
            {
                numerator += a[i] * x[i];
                denominator += (x[i] - mean) * (x[i] - mean);
            }
            double w = numerator * numerator / denominator;
            this.Statistic = w;

            if (n == 3)
            {
                double p = 6.0 / System.Math.PI * (System.Math.Asin(System.Math.Sqrt(w)) - System.Math.Asin(System.Math.Sqrt(0.75)));
                this.PValue = System.Math.Max(p, 0);
                return;
            }

            double z;
            if (n <= 11)
            {
                double gamma = Polynomial(n, -2.273, 0.459);
                double mu = Polynomial(n, 0.5440, -0.39978, 0.025054, -0.0006714);
                double sigma = System.Math.Exp(Polynomial(n, 1.3822, -0.77857, 0.062767, -0.0020322));
                z = (-System.Math.Log(gamma - System.Math.Log(1 - w)) - mu) / sigma;
            }
            else
            {
                double ln = System.Math.Log(n);
                double mu = Polynomial(ln, -1.5861, -0.31082, -0.083751, 0.0038915);
                double sigma = System.Math.Exp(Polynomial(ln, -0.4803, -0.082676, 0.0030302));
                z = (System.Math.Log(1 - w) - mu) / sigma;
            }
            this.PValue = new NormalDistribution(0, 1).ComplementaryDistributionFunction(z);
        }

        public double Statistic { get; private set; }

        public double PValue { get; private set; }

        /// <summary>
        /// c[0] + c[1]·x + c[2]·x² + ...
        /// </summary>
        private static double Polynomial(double x, params double[] c)
        {
            double result = 0;
            for (int i = c.Length - 1; i >= 0; i--)
            {
                result = result * x + c[i];
            }
            return result;
        }
    }
}
