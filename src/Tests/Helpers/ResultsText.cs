namespace Oraculo.Tests.Helpers {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class ResultsText {
        public string Title { get; set; }

        public List<ResultsTextSection> Items { get; set; }

        public ResultsText(string title) {
            Title = title;
            Items = new List<ResultsTextSection>();
        }

        /// <summary>
        /// Sections without text are left out, so a section's title shows only when it has
        /// something to say.
        /// </summary>
        public string ToHTML() {
            var html = $"<h2>{Title}</h2>";
            foreach (var section in Items) {
                if (section.Text.Count > 0) {
                    html += $"<h3>{section.Title}</h3>";
                    foreach (var text in section.Text) {
                        html += $"<p>{text}</p>";
                    }
                }
            }
            return html;
        }

        /// <summary>
        /// The sections' text, one line each. Blank when every section is empty, which is what
        /// Analyze checks before showing the report.
        /// </summary>
        public override string ToString() {
            return string.Join(Environment.NewLine, Items.SelectMany(section => section.Text));
        }
    }
}
