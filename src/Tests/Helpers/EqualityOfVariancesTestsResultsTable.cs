/*
 * Holds the titled table of equality-of-variance tests, one row per test with its name and
 * p-value, in that column order.
 */
namespace Oraculo.Tests.Helpers {
    public class EqualityOfVariancesTestsResultsTable : ResultsTable {
        public EqualityOfVariancesTestsResultsTable() : base("Teste de igualdade de variâncias") {
            AddColumn("Teste", typeof(string));
            AddColumn("p-valor", typeof(double));
        }

        public void AddRow(string test, double pValue) {
            Data.Rows.Add(test, pValue);
        }
    }
}
