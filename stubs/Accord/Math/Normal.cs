// Stand-in for Accord.NET (Accord.Math), which the package registry here does not serve.
namespace Accord.Math
{
    public static class Normal
    {
        /// <summary>
        /// Inverse of the standard normal cumulative distribution function.
        /// </summary>
        public static double Inverse(double y0)
        {
            return MathNet.Numerics.Distributions.Normal.InvCDF(0, 1, y0);
        }
    }
}
