// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using MathNet.Numerics.Distributions;

namespace Accord.Statistics.Distributions.Univariate
{
    /// <summary>
    /// Student's t distribution (location 0, scale 1).
    /// </summary>
    public class TDistribution
    {
        private readonly double degreesOfFreedom;

        public TDistribution(double degreesOfFreedom)
        {
            this.degreesOfFreedom = degreesOfFreedom;
        }

        public double DistributionFunction(double x)
        {
            return StudentT.CDF(0, 1, this.degreesOfFreedom, x);
        }

        /// <summary>
        /// Upper tail P(T > x), taken from the lower tail at -x to keep small values exact.
        /// </summary>
        public double ComplementaryDistributionFunction(double x)
        {
            return StudentT.CDF(0, 1, this.degreesOfFreedom, -x);
        }

        public double InverseDistributionFunction(double p)
        {
            return StudentT.InvCDF(0, 1, this.degreesOfFreedom, p);
        }
    }
}
