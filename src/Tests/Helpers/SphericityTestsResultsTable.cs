/*
 * Holds the sphericity-test table: one row per test, with its name and p-value in the
 * constructor's column order.
 */
namespace Oraculo.Tests.Helpers {
    public class SphericityTestsResultsTable : ResultsTable {
        public SphericityTestsResultsTable() : base("Teste de esfericidade") {
            AddColumn("Teste", typeof(string));
            AddColumn("p-valor", typeof(double));
        }

        public void AddRow(string test, double pValue) {
            Data.Rows.Add(test, pValue);
        }
    }
}
