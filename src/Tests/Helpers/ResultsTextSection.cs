/*
 * Holds one titled section of report text; Text starts empty, so callers can add lines straight
 * away.
 */
namespace Oraculo.Tests.Helpers {
    using System.Collections.Generic;

    public class ResultsTextSection {
        public string Title { get; set; }

        public List<string> Text { get; set; }

        public ResultsTextSection(string title) {
            Title = title;
            Text = new List<string>();
        }
    }
}
