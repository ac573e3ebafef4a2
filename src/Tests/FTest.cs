namespace Oraculo.Tests {
    using Accord.Statistics.Testing;

    /// <summary>
    /// F test whose degrees of freedom may be fractional, as they are after an epsilon correction.
    /// </summary>
    internal class FTest : Accord.Statistics.Testing.FTest {
        public FTest(double statistic, double df1, double df2, TwoSampleHypothesis alternate)
            : base(statistic, df1, df2, alternate) {
        }
    }
}
