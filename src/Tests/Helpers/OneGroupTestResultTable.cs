/*
 * Holds the one-sample t test table, giving each variable's p-value, test statistic and critical
 * value; unlike the hypothesis table, its critical-value column is always present.
 */
namespace Oraculo.Tests.Helpers {
    public class OneGroupTestResultTable : ResultsTable {
        public OneGroupTestResultTable() : base("Teste T para uma amostra") {
            AddColumn("Variável", typeof(string));
            AddColumn("p-valor", typeof(double));
            AddColumn("Estatística de teste", typeof(double));
            AddColumn("Valor crítico", typeof(double));
        }

        public void AddRow(string variable, double pValue, double stat, double criticalValue) {
            // Arguments follow the column order set in the constructor.
            Data.Rows.Add(variable, pValue, stat, criticalValue);
        }
    }
}
