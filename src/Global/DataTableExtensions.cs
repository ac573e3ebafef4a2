using System;
using System.Collections.Generic;
using System.Data;

namespace Oraculo.Global {
    /// <summary>
    /// Cells are treated as missing according to IsNullOrEquivalent, so all methods here skip or
    /// flag the same kind of blank cell.
    /// </summary>
    public static class DataTableExtensions {
        /// <summary>
        ///  
        /// Count the number of numeric values in a table column (not counting empty, null or DBNull)
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="column">Column Index</param>
        /// <returns></returns>
        public static int CountNumericValuesAt(this DataTable dt, int column) {
            int n = 0;
            foreach (DataRow r in dt.Rows) {
                // Any cell that is not null-equivalent is counted, whatever its type.
                if (!r[column].IsNullOrEquivalent()) { n++; }
            }
            return n;
        }
        /// <summary>
        /// 
        /// Count the number of numeric values in a table column (not counting empty, null or DBNull)
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="column"></param>
        /// <returns></returns>
        public static int CountNumericValuesAt(this DataTable dt, string column) {
            int n = 0;
            foreach (DataRow r in dt.Rows) {
                if (!r[column].IsNullOrEquivalent()) { n++; }
            }
            return n;
        }

        /// <summary>
        /// Generates a list of empty rows in a DataTable
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columns"></param>
        /// <returns></returns>
        public static List<int> GetEmptyRowsList(this DataTable dt, List<string> columns) {
            List<int> list = new List<int>();
            foreach (DataRow row in dt.Rows) {
                foreach (var column in columns) {
                    // The Contains check keeps each row index once, even when several of the
                    // listed columns are blank in that row. Indexes come out in ascending row
                    // order.
                    if (row[column].IsNullOrEquivalent() && !list.Contains(dt.Rows.IndexOf(row))) {
                        list.Add(dt.Rows.IndexOf(row));
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// 
        /// Converts a DataTable into a bi-dimensional array (with no empty strings, DBNull or null) 
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="columns">Selected columns</param>
        /// <returns></returns>
        public static double[][] ToBidimensionalDoubleArray(this DataTable dt, List<string> columns) {
            // Blanks are dropped per column, so inner arrays can differ in length. For example, a
            // column with 2 blanks in 10 rows gives 8 values. Use IsBalanced to check.
            var array = new double[columns.Count][];
            foreach (var column in columns) {
                var columnValues = new List<double>();
                foreach (DataRow row in dt.Rows) {
                    if (!row[column].IsNullOrEquivalent()) {
                        columnValues.Add(Convert.ToDouble(row[column]));
                    }
                }
                // Each slot matches the position of its name in columns, so the outer order
                // follows the list.
                array[columns.IndexOf(column)] = columnValues.ToArray();
            }
            return array;
        }
        /// <summary>
        /// 
        /// Converts a DataTable into a bi-dimensional array (with no empty strings, DBNull or null) 
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <param name="columns">Selected columns</param>
        /// <param name="emptyrows">Index of empty rows to be ignored</param>
        /// <returns></returns>
        public static double[][] ToBidimensionalDoubleArray(this DataTable dt, List<string> columns, List<int> emptyrows) {
            // Every row listed in emptyrows is skipped in all columns, so each inner array has the
            // same length. For example, 10 rows with emptyrows {2, 5} give 8 values per column.
            var array = new double[columns.Count][];
            foreach (var column in columns) {
                var columnValues = new List<double>();
                foreach (DataRow row in dt.Rows) {
                    if (!emptyrows.Contains(dt.Rows.IndexOf(row))) {
                        columnValues.Add(Convert.ToDouble(row[column]));
                    }
                }
                array[columns.IndexOf(column)] = columnValues.ToArray();
            }
            return array;
        }

        /// <summary>
        /// Check if a bi-dimensional array contains the same number of elements in all inner arrays
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static bool IsBalanced(this double[][] array) {
            // The first inner array sets the expected length. An empty outer array counts as
            // balanced.
            int count = 0;
            for (int i = 0; i < array.Length; i++) {
                if (i == 0) {
                    count = array[i].Length;
                    continue;
                }
                if (array[i].Length != count) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks if a datatable has the same values as another datatable.
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="otherdt"></param>
        /// <returns></returns>
        public static bool IsEqualTo(this DataTable dt, DataTable otherdt) {
            if (dt == null || otherdt == null) { return false; } //null checks
            // Two empty tables are reported as unequal.
            if (dt.Rows.Count == 0 || otherdt.Rows.Count == 0) { return false; } //no rows checks

            if (dt.Rows.Count != otherdt.Rows.Count || dt.Columns.Count != otherdt.Columns.Count) { return false; } //Row and column comparison
            for (int i = 0; i < dt.Rows.Count; i++) {
                for (int j = 0; j < dt.Columns.Count; j++) {
                    // Cells are compared by position with Object.Equals, so boxed types must
                    // match. For example, 1 as int differs from 1.0 as double. Column names and
                    // types are not compared.
                    if (!Object.Equals(dt.Rows[i][j], otherdt.Rows[i][j])) {
                        return false;
                    }
                }
            }
            return true;
        }

    }
}
