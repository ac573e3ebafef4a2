// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using MathNet.Numerics;

namespace Accord.Statistics.Distributions.Univariate
{
    public class NormalDistribution
    {
        private readonly double mean;
        private readonly double stdDev;

        /// <summary>
        /// This stub accepts any stdDev, unlike Accord, which throws when the standard deviation is
        /// not positive.
        /// </summary>
        public NormalDistribution(double mean, double stdDev)
        {
            this.mean = mean;
            this.stdDev = stdDev;
        }

        public double DistributionFunction(double x)
        {
            return 0.5 * SpecialFunctions.Erfc((this.mean - x) / (this.stdDev * System.Math.Sqrt(2)));
        }

        public double ComplementaryDistributionFunction(double x)
        {
            return 0.5 * SpecialFunctions.Erfc((x - this.mean) / (this.stdDev * System.Math.Sqrt(2)));
        }
    }
}
