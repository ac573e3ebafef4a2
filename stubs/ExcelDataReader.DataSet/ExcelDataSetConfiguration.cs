// Stand-in for ExcelDataReader.DataSet, which the package registry here does not serve.
using System;

namespace ExcelDataReader
{
    /// <summary>
    /// Options of AsDataSet for the whole workbook.
    /// </summary>
    public class ExcelDataSetConfiguration
    {
        /// <summary>
        /// Gives each column the type its non-empty cells share (object when they differ).
        /// </summary>
        public bool UseColumnDataType { get; set; }

        /// <summary>
        /// Called with the reader on a sheet and the sheet's 0-based index; sheets for which it
        /// returns false are skipped. Null reads every sheet.
        /// </summary>
        public Func<IExcelDataReader, int, bool> FilterSheet { get; set; }

        /// <summary>
        /// Called with the reader on a sheet to get the options for that sheet's table.
        /// </summary>
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }
}
