// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
namespace Accord.Statistics.Testing
{
    /// <summary>
    /// Two-sided paired t test: a one-sample t test of sample1 - sample2 against zero.
    /// </summary>
    public class PairedTTest
    {
        public PairedTTest(double[] sample1, double[] sample2)
        {
            var differences = new double[sample1.Length];
            for (int i = 0; i < differences.Length; i++)
            {
                differences[i] = sample1[i] - sample2[i];
            }
            var test = new TTest(differences, 0);
            this.Statistic = test.Statistic;
            this.PValue = test.PValue;
            this.CriticalValue = test.CriticalValue;
        }

        public double Statistic { get; private set; }

        public double PValue { get; private set; }

        public double CriticalValue { get; private set; }
    }
}
