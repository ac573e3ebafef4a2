// Stand-in for ExcelDataReader.DataSet, which the package registry here does not serve.
using System;
using System.Collections.Generic;
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader self)
        {
            return self.AsDataSet(new ExcelDataSetConfiguration());
        }

        /// <summary>
        /// Reads every sheet from the reader's current one on into a DataTable named after the
        /// sheet. Empty cells become DBNull.
        /// </summary>
        public static DataSet AsDataSet(this IExcelDataReader self, ExcelDataSetConfiguration configuration)
        {
            // ExcelDataReader's AsDataSet resets the reader before reading and again afterwards.
            // This stub does neither: it starts from the sheet and row the reader is on, and
            // leaves the reader past the last sheet.
            var result = new DataSet();
            int sheetIndex = 0;
            do
            {
                if (configuration.FilterSheet == null || configuration.FilterSheet(self, sheetIndex))
                {
                    var tableConfiguration = configuration.ConfigureDataTable?.Invoke(self) ?? new ExcelDataTableConfiguration();
                    result.Tables.Add(ReadTable(self, tableConfiguration, configuration.UseColumnDataType));
                }
                sheetIndex++;
            }
            while (self.NextResult());

            // ExcelDataReader calls AcceptChanges on the set before returning it. This stub does
            // not, so every row stays in the Added state.
            return result;
        }

        private static DataTable ReadTable(IExcelDataReader reader, ExcelDataTableConfiguration configuration, bool useColumnDataType)
        {
            var rows = new List<object[]>();
            int columnCount = 0;
            while (reader.Read())
            {
                var row = new object[reader.FieldCount];
                for (int i = 0; i < row.Length; i++)
                {
                    row[i] = reader.GetValue(i);
                }
                rows.Add(row);
                columnCount = Math.Max(columnCount, row.Length);
            }

            object[] header = null;
            if (configuration.UseHeaderRow && rows.Count > 0)
            {
                header = rows[0];
                rows.RemoveAt(0);
            }

            var table = new DataTable(reader.Name);
            for (int col = 0; col < columnCount; col++)
            {
                string name = header != null && col < header.Length ? Convert.ToString(header[col]) : null;
                if (string.IsNullOrWhiteSpace(name))
                {
                    name = configuration.EmptyColumnNamePrefix + (col + 1);
                }
                table.Columns.Add(name, useColumnDataType ? SharedType(rows, col) : typeof(object));
            }

            foreach (var row in rows)
            {
                var values = new object[columnCount];
                for (int col = 0; col < columnCount; col++)
                {
                    values[col] = col < row.Length && !IsEmpty(row[col]) ? row[col] : DBNull.Value;
                }
                table.Rows.Add(values);
            }

            return table;
        }

        /// <summary>
        /// The type of the column's non-empty cells when they all have one, else object.
        /// </summary>
        private static Type SharedType(List<object[]> rows, int col)
        {
            Type shared = null;
            foreach (var row in rows)
            {
                if (col >= row.Length || IsEmpty(row[col]))
                {
                    continue;
                }
                Type type = row[col].GetType();
                if (shared == null)
                {
                    shared = type;
                }
                else if (shared != type)
                {
                    return typeof(object);
                }
            }
            return shared ?? typeof(object);
        }

        /// <summary>
        /// A missing cell, or an empty text field as a CSV reader gives for ",,".
        /// </summary>
        private static bool IsEmpty(object value)
        {
            return value == null || value is DBNull || (value is string text && text.Length == 0);
        }
    }
}
