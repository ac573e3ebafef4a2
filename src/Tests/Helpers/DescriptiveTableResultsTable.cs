namespace Oraculo.Tests.Helpers {
    /// <summary>
    /// One row per measure and one column per variable, in the order the columns are added.
    /// </summary>
    public class DescriptiveTableResultsTable : ResultsTable {
        private static readonly string[] MeasureNames = {
            "Contagem", "Média", "Mediana", "Moda", "Desvio padrão", "Variância da amostra", "Erro padrão",
            "Amplitude", "Mínimo", "Máximo", "Curtose", "Assimetria", "Soma"
        };

        public DescriptiveTableResultsTable() : base("") {
            AddColumn("Medida", typeof(string));
        }

        public void AddColumn(DescriptiveTableColumn column) {
            // The measure rows are created with the first variable, so a table without variables
            // has no rows and is left out of the report.
            if (Data.Rows.Count == 0) {
                foreach (string measure in MeasureNames) {
                    Data.Rows.Add(measure);
                }
            }

            AddColumn(column.Name, typeof(double));
            double[] values = {
                column.Contagem, column.Media, column.Mediana, column.Moda, column.DesvioPadrao, column.VarianciaAmostra, column.ErroPadrao,
                column.Amplitude, column.Minimo, column.Maximo, column.Curtose, column.Assimetria, column.Soma
            };
            for (int i = 0; i < values.Length; i++) {
                Data.Rows[i][column.Name] = values[i];
            }
        }
    }
}
