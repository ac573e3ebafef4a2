// Stand-in for Accord.NET (Accord.Math), which the package registry here does not serve.
using MathNet.Numerics.LinearAlgebra;

namespace Accord.Math.Decompositions
{
    public sealed class EigenvalueDecomposition
    {
        /// <summary>
        /// Computes the eigenvalues of a square matrix. The input is never modified, whatever
        /// inPlace says.
        /// </summary>
        public EigenvalueDecomposition(double[,] value, bool assumeSymmetric, bool inPlace)
        {
            var matrix = Matrix<double>.Build.DenseOfArray(value);
            var evd = matrix.Evd(assumeSymmetric ? Symmetricity.Symmetric : Symmetricity.Unknown);
            this.RealEigenvalues = new double[evd.EigenValues.Count];
            for (int i = 0; i < this.RealEigenvalues.Length; i++)
            {
                this.RealEigenvalues[i] = evd.EigenValues[i].Real;
            }
        }

        public double[] RealEigenvalues { get; }
    }
}
