/*
 * Builds the normality-test table with one row per variable and test, giving the sample size,
 * p-value and verdict.
 */
namespace Oraculo.Tests.Helpers {
    public class NormalityTestsResultsTable : ResultsTable {
        public NormalityTestsResultsTable() : base("Testes de normalidade") {
            AddColumn("Variável", typeof(string));
            AddColumn("N", typeof(int));
            AddColumn("Teste", typeof(string));
            AddColumn("p-valor", typeof(double));
            AddColumn("Normal?", typeof(string));
        }

        public void AddRow(string variable, int n, string test, double pValue, bool isNormal) {
            // The verdict is stored as the text Sim or Não rather than as a bool, so the report
            // shows a word.
            Data.Rows.Add(variable, n, test, pValue, isNormal ? "Sim" : "Não");
        }
    }
}
