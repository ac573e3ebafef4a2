// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using System;
using System.Collections.Generic;
using Accord.Statistics.Distributions.Univariate;

namespace Accord.Statistics.Testing
{
    /// <summary>
    /// Two-sided Wilcoxon signed-rank test on the paired differences sample1 - sample2.
    /// Zero differences are dropped and tied absolute differences share their mean rank. The
    /// statistic is W+, the sum of the ranks of the positive differences. The p-value is exact
    /// when there are no ties and fewer than 20 differences, else from the normal
    /// approximation with tie correction.
    /// </summary>
    public class TwoSampleWilcoxonSignedRankTest
    {
        public TwoSampleWilcoxonSignedRankTest(double[] sample1, double[] sample2)
        {
            var differences = new List<double>();
            for (int i = 0; i < sample1.Length; i++)
            {
                double d = sample1[i] - sample2[i];
                if (d != 0)
                {
                    differences.Add(d);
                }
            }
            int n = differences.Count;

            var order = new int[n];
            var magnitudes = new double[n];
            for (int i = 0; i < n; i++)
            {
                order[i] = i;
                magnitudes[i] = System.Math.Abs(differences[i]);
            }
            Array.Sort((double[])magnitudes.Clone(), order);

            // Mean ranks over runs of equal magnitudes; tieTerm accumulates sum(t^3 - t).
            var ranks = new double[n];
            double tieTerm = 0;
            for (int i = 0; i < n;)
            {
                int j = i;
                while (j < n && magnitudes[order[j]] == magnitudes[order[i]])
                {
                    j++;
                }
                double rank = (i + 1 + j) / 2.0;
                for (int r = i; r < j; r++)
                {
                    ranks[order[r]] = rank;
                }
                double t = j - i;
                tieTerm += t * t * t - t;
                i = j;
            }

            double wPlus = 0;
            for (int i = 0; i < n; i++)
            {
                if (differences[i] > 0)
                {
                    wPlus += ranks[i];
                }
            }
            this.Statistic = wPlus;

            if (tieTerm == 0 && n < 20)
            {
                this.PValue = ExactPValue((int)wPlus, n);
            }
            else
            {
                double mean = n * (n + 1) / 4.0;
                double variance = n * (n + 1) * (2 * n + 1) / 24.0 - tieTerm / 48.0;
                double z = (wPlus - mean) / System.Math.Sqrt(variance);
                var normal = new NormalDistribution(0, 1);
                this.PValue = 2.0 * normal.ComplementaryDistributionFunction(System.Math.Abs(z));
            }
        }

        public double Statistic { get; private set; }

        public double PValue { get; private set; }

        /// <summary>
        /// Two-sided p-value from the null distribution of W+: every subset of the ranks 1..n
        /// is equally likely to be the positive one.
        /// </summary>
        private static double ExactPValue(int w, int n)
        {
            int max = n * (n + 1) / 2;
            var counts = new double[max + 1];
            counts[0] = 1;
            for (int rank = 1; rank <= n; rank++)
            {
                for (int s = max; s >= rank; s--)
                {
                    counts[s] += counts[s - rank];
                }
            }

            double total = System.Math.Pow(2, n);
            double lower = 0;
            double upper = 0;
            for (int s = 0; s <= max; s++)
            {
                if (s <= w)
                {
                    lower += counts[s];
                }
                if (s >= w)
                {
                    upper += counts[s];
                }
            }
            return System.Math.Min(1.0, 2.0 * System.Math.Min(lower, upper) / total);
        }
    }
}
