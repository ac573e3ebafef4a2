// Stand-in for Accord.NET (Accord), which the package registry here does not serve.
namespace Accord
{
    /// <summary>
    /// A closed range of real numbers.
    /// </summary>
    public struct DoubleRange
    {
        public DoubleRange(double min, double max)
        {
            this.Min = min;
            this.Max = max;
        }

        public double Min { get; }

        public double Max { get; }
    }
}
