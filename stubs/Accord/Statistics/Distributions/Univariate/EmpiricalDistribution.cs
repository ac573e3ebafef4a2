// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using System;

namespace Accord.Statistics.Distributions.Univariate
{
    public class EmpiricalDistribution
    {
        public EmpiricalDistribution(double[] samples)
        {
            this.Samples = samples;
        }

        public double[] Samples { get; }

        /// <summary>
        /// The central range holding the given share of the samples: from the (1 - p)/2 to the
        /// (1 + p)/2 sample quantile.
        /// </summary>
        public DoubleRange GetRange(double percentile)
        {
            var sorted = (double[])this.Samples.Clone();
            Array.Sort(sorted);
            return new DoubleRange(
                Measures.Quantile(sorted, (1.0 - percentile) / 2.0),
                Measures.Quantile(sorted, (1.0 + percentile) / 2.0));
        }
    }
}
