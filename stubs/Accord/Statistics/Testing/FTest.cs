// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using MathNet.Numerics;
using MathNet.Numerics.Distributions;

namespace Accord.Statistics.Testing
{
    /// <summary>
    /// F test against the Fisher-Snedecor distribution. The p-value is the upper tail and the
    /// critical value the 95% quantile, as every caller tests a ratio for being too large.
    /// </summary>
    public class FTest
    {
        public FTest(double statistic, int df1, int df2, TwoSampleHypothesis alternate)
            : this(statistic, (double)df1, (double)df2, alternate)
        {
        }

        /// <summary>
        /// Takes fractional degrees of freedom, as corrected ANOVAs give.
        /// </summary>
        protected FTest(double statistic, double df1, double df2, TwoSampleHypothesis alternate)
        {
            this.Statistic = statistic;
            // P(F > f) = I_x(df2/2, df1/2) with x = df2 / (df2 + df1·f).
            this.PValue = SpecialFunctions.BetaRegularized(df2 / 2.0, df1 / 2.0, df2 / (df2 + df1 * statistic));
            this.CriticalValue = FisherSnedecor.InvCDF(df1, df2, 0.95);
        }

        public double Statistic { get; protected set; }

        public double PValue { get; protected set; }

        public double CriticalValue { get; protected set; }
    }
}
