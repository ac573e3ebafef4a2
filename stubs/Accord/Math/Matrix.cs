// Stand-in for Accord.NET (Accord.Math), which the package registry here does not serve.
using System;
using System.Collections.Generic;

namespace Accord.Math
{
    public static class Matrix
    {
        public static double Sum(double[] vector)
        {
            double sum = 0;
            for (int i = 0; i < vector.Length; i++)
            {
                sum += vector[i];
            }
            return sum;
        }

        public static int Max(int[] values)
        {
            int max = values[0];
            for (int i = 1; i < values.Length; i++)
            {
                if (values[i] > max)
                {
                    max = values[i];
                }
            }
            return max;
        }

        /// <summary>
        /// Returns the indices of the elements of data that satisfy the predicate.
        /// </summary>
        public static int[] Find(int[] data, Func<int, bool> func)
        {
            var indices = new List<int>();
            for (int i = 0; i < data.Length; i++)
            {
                if (func(data[i]))
                {
                    indices.Add(i);
                }
            }
            return indices.ToArray();
        }

        /// <summary>
        /// Returns the elements of source at the given indices, in that order.
        /// </summary>
        public static double[] Get(double[] source, int[] indexes)
        {
            var result = new double[indexes.Length];
            for (int i = 0; i < indexes.Length; i++)
            {
                result[i] = source[indexes[i]];
            }
            return result;
        }
    }
}
