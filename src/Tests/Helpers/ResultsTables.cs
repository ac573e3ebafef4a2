namespace Oraculo.Tests.Helpers {
    using System.Collections.Generic;

    public class ResultsTables {
        public List<ResultsTable> Items { get; set; }

        public ResultsTables() {
            Items = new List<ResultsTable>();
        }

        /// <summary>
        /// Tables are added even when empty; only those with rows are written, each under its title.
        /// </summary>
        public string ToHTML() {
            var html = "";
            foreach (var table in Items) {
                if (table.Data.Rows.Count > 0) {
                    html += $"<h3>{table.Title}</h3>";
                    html += table.ToHTML();
                }
            }
            return html;
        }
    }
}
