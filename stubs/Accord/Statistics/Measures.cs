// Stand-in for Accord.NET (Accord.Statistics), which the package registry here does not serve.
using MathNet.Numerics.Statistics;
using SampleStatistics = MathNet.Numerics.Statistics.Statistics;
using System;

namespace Accord.Statistics
{
    /// <summary>
    /// Descriptive measures. Variances and covariances are unbiased (divide by n - 1) unless
    /// stated otherwise; no method changes the arrays it is given.
    /// </summary>
    public static class Measures
    {
        public static double Mean(double[] values)
        {
            return ArrayStatistics.Mean(values);
        }

        /// <summary>
        /// Dimension 0 gives the mean of each inner index across the arrays (one value per
        /// element of an inner array); dimension 1 gives the mean of each array.
        /// </summary>
        public static double[] Mean(double[][] matrix, int dimension)
        {
            if (dimension == 0)
            {
                int cols = matrix[0].Length;
                var means = new double[cols];
                for (int j = 0; j < cols; j++)
                {
                    for (int i = 0; i < matrix.Length; i++)
                    {
                        means[j] += matrix[i][j];
                    }
                    means[j] /= matrix.Length;
                }
                return means;
            }
            var rowMeans = new double[matrix.Length];
            for (int i = 0; i < matrix.Length; i++)
            {
                rowMeans[i] = Mean(matrix[i]);
            }
            return rowMeans;
        }

        /// <summary>
        /// Dimension 0 gives the mean of each column; dimension 1 the mean of each row.
        /// </summary>
        public static double[] Mean(double[,] matrix, int dimension)
        {
            int rows = matrix.GetLength(0);
            int cols = matrix.GetLength(1);
            if (dimension == 0)
            {
                var means = new double[cols];
                for (int j = 0; j < cols; j++)
                {
                    for (int i = 0; i < rows; i++)
                    {
                        means[j] += matrix[i, j];
                    }
                    means[j] /= rows;
                }
                return means;
            }
            var rowMeans = new double[rows];
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    rowMeans[i] += matrix[i, j];
                }
                rowMeans[i] /= cols;
            }
            return rowMeans;
        }

        /// <summary>
        /// Mean of all elements of the matrix.
        /// </summary>
        public static double Mean(double[,] matrix)
        {
            double sum = 0;
            foreach (double value in matrix)
            {
                sum += value;
            }
            return sum / matrix.Length;
        }

        /// <summary>
        /// Mean of group means weighted by the group sizes.
        /// </summary>
        public static double GrandMean(double[] means, int[] samples)
        {
            double sum = 0;
            int n = 0;
            for (int i = 0; i < means.Length; i++)
            {
                sum += means[i] * samples[i];
                n += samples[i];
            }
            return sum / n;
        }

        public static double Median(double[] values)
        {
            return SampleStatistics.Median(values);
        }

        /// <summary>
        /// The most frequent value; among equally frequent values, the smallest.
        /// </summary>
        public static double Mode(double[] values)
        {
            var sorted = (double[])values.Clone();
            Array.Sort(sorted);
            double mode = sorted[0];
            int bestCount = 0;
            for (int i = 0; i < sorted.Length;)
            {
                int j = i;
                while (j < sorted.Length && sorted[j] == sorted[i])
                {
                    j++;
                }
                if (j - i > bestCount)
                {
                    bestCount = j - i;
                    mode = sorted[i];
                }
                i = j;
            }
            return mode;
        }

        public static double Variance(double[] values)
        {
            return ArrayStatistics.Variance(values);
        }

        public static double Variance(double[] values, double mean)
        {
            double sum = 0;
            for (int i = 0; i < values.Length; i++)
            {
                double d = values[i] - mean;
                sum += d * d;
            }
            return sum / (values.Length - 1);
        }

        public static double StandardDeviation(double[] values, double mean)
        {
            return System.Math.Sqrt(Variance(values, mean));
        }

        /// <summary>
        /// Covariance of two equally long samples, divided by n - 1 when unbiased, else by n.
        /// </summary>
        public static double Covariance(double[] u, double[] v, bool unbiased)
        {
            return unbiased ? ArrayStatistics.Covariance(u, v) : ArrayStatistics.PopulationCovariance(u, v);
        }

        /// <summary>
        /// Bias-corrected sample excess kurtosis (G2).
        /// </summary>
        public static double Kurtosis(double[] values)
        {
            return SampleStatistics.Kurtosis(values);
        }

        /// <summary>
        /// Bias-corrected sample skewness (G1).
        /// </summary>
        public static double Skewness(double[] values)
        {
            return SampleStatistics.Skewness(values);
        }

        /// <summary>
        /// First quartile (0.25 quantile, see Quantile).
        /// </summary>
        public static double LowerQuartile(double[] values)
        {
            return SampleStatistics.QuantileCustom(values, 0.25, QuantileDefinition.R7);
        }

        /// <summary>
        /// Quantile of sorted data by linear interpolation between order statistics at
        /// position (n - 1)·p (Hyndman and Fan type 7).
        /// </summary>
        internal static double Quantile(double[] sorted, double p)
        {
            return SortedArrayStatistics.QuantileCustom(sorted, p, QuantileDefinition.R7);
        }
    }
}
