/*
 * Holds the hypothesis-test table of test name, p-value and test statistic, plus a critical-value
 * column that exists only while ShowCriticalValue is on; AddRow shapes each row to match whichever
 * columns are present.
 */
namespace Oraculo.Tests.Helpers {
    public class HypothesisTestsResultsTable : ResultsTable {
        private bool showCriticalValue;

        /// <summary>
        /// Rank tests have no critical value: turning this off removes the column, so it must be
        /// set before AddRow.
        /// </summary>
        public bool ShowCriticalValue {
            get { return showCriticalValue; }
            set {
                showCriticalValue = value;
                // The Contains checks mean that setting the same value twice neither adds a second
                // column nor tries to remove a column that is absent.
                if (value && !Data.Columns.Contains("Valor crítico")) {
                    AddColumn("Valor crítico", typeof(double));
                } else if (!value && Data.Columns.Contains("Valor crítico")) {
                    Data.Columns.Remove("Valor crítico");
                }
            }
        }

        public HypothesisTestsResultsTable(bool showCriticalValue) : base("Teste de hipótese") {
            AddColumn("Teste", typeof(string));
            AddColumn("p-valor", typeof(double));
            AddColumn("Estatística de teste", typeof(double));
            ShowCriticalValue = showCriticalValue;
        }

        public void AddRow(string test, double pValue, double stat, double criticalValue) {
            // Row values are positional, so their count must match the columns: four with the
            // critical-value column, three without it, and then criticalValue is ignored.
            if (ShowCriticalValue) {
                Data.Rows.Add(test, pValue, stat, criticalValue);
            } else {
                Data.Rows.Add(test, pValue, stat);
            }
        }
    }
}
