// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using MathNet.Numerics;

namespace Accord.Statistics.Testing
{
    public class ChiSquareTest
    {
        /// <summary>
        /// P-value is the upper tail of the chi-square distribution with the given degrees.
        /// </summary>
        public ChiSquareTest(double statistic, int degreesOfFreedom)
        {
            this.Statistic = statistic;
            // A chi-square variable is never negative, so the upper tail of a statistic below zero is 1.
            this.PValue = statistic > 0 ? SpecialFunctions.GammaUpperRegularized(degreesOfFreedom / 2.0, statistic / 2.0) : 1;
        }

        public double Statistic { get; private set; }

        public double PValue { get; private set; }
    }
}
