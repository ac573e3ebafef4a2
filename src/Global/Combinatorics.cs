using System.Collections.Generic;

namespace Oraculo.Global {
    public static class Combinatorics {
        /// <summary>
        /// Returns the k-element subsets of 1..n as 1-based indices in lexicographic order. For
        /// k = 2 and n = 3: {1,2}, {1,3}, {2,3}. With k greater than n nothing is returned.
        /// </summary>
        public static IEnumerable<int[]> Combinations(int k, int n) {
            if (k > n) yield break;

            int[] combination = new int[k];
            for (int i = 0; i < k; i++) {
                combination[i] = i + 1;
            }

            while (true) {
                yield return (int[])combination.Clone();

                // Finds the rightmost position that can still grow, raises it and resets the
                // positions after it to the smallest values that follow.
                int pos = k - 1;
                while (pos >= 0 && combination[pos] == n - k + pos + 1) {
                    pos--;
                }
                if (pos < 0) yield break;

                combination[pos]++;
                for (int j = pos + 1; j < k; j++) {
                    combination[j] = combination[j - 1] + 1;
                }
            }
        }
    }
}
