// Stand-in for ExcelDataReader.DataSet, which the package registry here does not serve.
namespace ExcelDataReader
{
    /// <summary>
    /// Options of AsDataSet for one sheet's table.
    /// </summary>
    public class ExcelDataTableConfiguration
    {
        /// <summary>
        /// Start of the name given to a column whose header is blank, followed by the column's
        /// 1-based number.
        /// </summary>
        public string EmptyColumnNamePrefix { get; set; } = "Column";

        /// <summary>
        /// Takes the first row as the column names instead of as data.
        /// </summary>
        public bool UseHeaderRow { get; set; }
    }
}
