// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using MathNet.Numerics.Distributions;

namespace Accord.Statistics.Distributions.Univariate
{
    public class ChiSquareDistribution
    {
        private readonly int degreesOfFreedom;

        public ChiSquareDistribution(int degreesOfFreedom)
        {
            this.degreesOfFreedom = degreesOfFreedom;
        }

        public double InverseDistributionFunction(double p)
        {
            return ChiSquared.InvCDF(this.degreesOfFreedom, p);
        }
    }
}
