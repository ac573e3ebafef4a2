/*
 * Checks the analysis wizard end to end through its controls. Each test loads a DataTable with
 * UpdateData, sets or clicks controls found by name and presses Next, then reads either the HTML
 * passed to ReportViewerFired or the dialog texts that Dialogs.Run returns. SetUp hosts a new
 * Analyze in a new shown form for each test and captures the report into a field that stays null
 * unless a report fires. Stacked and Regroup build long data, and those tests check analyze.Data
 * and analyze.DataArrange instead of a report.
 */
using NUnit.Framework;
using Oraculo.Telas;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Oraculo.Tests
{
    /// <summary>
    /// Drives the analysis wizard as a user does (layout picture, variables, paired or not, Next)
    /// and reads the report it fires. The data sets were checked with scipy to steer each leaf of
    /// the decision tree.
    /// </summary>
    [TestFixture]
    public class AnalyzeTests
    {
        /// <summary>
        /// Several Data entries, the one-variable tests and the regrouping tests all reuse this
        /// array, so changing it shifts many cases at once. The paired entries rely on their other
        /// columns also having ten values.
        /// </summary>
        private static readonly double[] A = { 70, 72, 68, 75, 71, 69, 74, 73, 70, 72 };

        // Each entry: the columns, in order. Normal columns pass Shapiro-Wilk; "skewed" ones hold
        // an outlier that fails it.
        private static readonly Dictionary<string, double[][]> Data = new Dictionary<string, double[][]>
        {
            // Differences 2,3,1,4,2,3,2,3 (normal) and 0,1,0,1,0,1,9,12 (not normal).
            ["paired normal"] = new[] { new double[] { 70, 72, 68, 75, 71, 69, 74, 73 }, new double[] { 68, 69, 67, 71, 69, 66, 72, 70 } },
            ["paired skewed"] = new[] { new double[] { 70, 72, 68, 75, 71, 69, 74, 73 }, new double[] { 70, 71, 68, 74, 71, 68, 65, 61 } },
            // Mauchly accepts sphericity for the first (p = 0.061) and rejects it for the second
            // (p = 0.0005); both differ clearly between columns.
            ["three paired spherical"] = new[] { A,
                new double[] { 75, 76, 69, 78, 73, 72, 75, 78, 75, 73 }, new double[] { 78, 77, 75, 82, 79, 77, 78, 77, 74, 80 } },
            ["three paired not spherical"] = new[] { A,
                new double[] { 73, 75, 72, 79, 73, 71, 78, 77, 72, 74 }, new double[] { 81, 77, 71, 85, 74, 74, 82, 80, 71, 72 } },
            ["three paired skewed"] = new[] { A,
                new double[] { 74, 75, 71, 79, 73, 71, 78, 77, 72, 74 }, new double[] { 71, 73, 69, 76, 72, 70, 75, 74, 71, 120 } },
            // Same spread (Levene p = 1) or a spread five times wider (Levene p < 0.001).
            ["two equal variances"] = new[] { A, new double[] { 75, 78, 73, 80, 76, 74, 79, 77, 75, 77 } },
            ["two unequal variances"] = new[] { A, new double[] { 60, 80, 50, 95, 65, 55, 90, 85, 58, 82 } },
            ["three equal variances"] = new[] { A, new double[] { 75, 78, 73, 80, 76, 74, 79, 77, 75, 77 }, new double[] { 80, 82, 78, 85, 81, 79, 84, 83, 80, 82 } },
            ["three unequal variances"] = new[] { A, new double[] { 60, 80, 50, 95, 65, 55, 90, 85, 58, 82 }, new double[] { 80, 82, 78, 85, 81, 79, 84, 83, 80, 82 } },
            ["two skewed"] = new[] { new double[] { 1, 1, 2, 1, 1, 2, 1, 30 }, new double[] { 3, 4, 3, 3, 4, 3, 3, 50 } },
            ["three skewed"] = new[] { new double[] { 1, 1, 2, 1, 1, 2, 1, 30 }, new double[] { 3, 4, 3, 3, 4, 3, 3, 50 }, new double[] { 6, 5, 6, 7, 5, 6, 6, 70 } },
            // More than 50 values per column switch normality to Kolmogorov-Smirnov.
            ["two long"] = new[] { Enumerable.Range(0, 55).Select(i => (double)(i % 11)).ToArray(), Enumerable.Range(0, 55).Select(i => (double)(i % 11 + 3)).ToArray() },
        };

        private Form form;
        private Analyze analyze;
        /// <summary>
        /// Only the ReportViewerFired handler sets this, and SetUp resets it to null, so a test can
        /// assert that no report fired at all.
        /// </summary>
        private string report;

        [SetUp]
        public void SetUp()
        {
            form = new Form();
            analyze = new Analyze { Dock = DockStyle.Fill };
            form.Controls.Add(analyze);
            form.Show();
            report = null;
            analyze.ReportViewerFired += html => report = html;
        }

        [TearDown]
        public void TearDown()
        {
            form.Dispose();
        }

        /// <summary>
        /// Controls are looked up by their name string, so renaming one breaks these tests only
        /// when they run, not when they compile.
        /// </summary>
        private T Find<T>(string name) where T : Control
        {
            return Dialogs.Find<T>(analyze, name);
        }

        /// <summary>
        /// Columns are named V1, V2, ... and typed double, and a shorter column is padded with
        /// DBNull. For example, columns of 10 and 8 values give 10 rows, and the second cell of the
        /// last two rows is DBNull.
        /// </summary>
        private static DataTable Table(params double[][] columns)
        {
            var table = new DataTable();
            for (int col = 0; col < columns.Length; col++)
            {
                table.Columns.Add("V" + (col + 1), typeof(double));
            }
            for (int row = 0; row < columns.Max(c => c.Length); row++)
            {
                table.Rows.Add(columns.Select(c => row < c.Length ? (object)c[row] : DBNull.Value).ToArray());
            }
            return table;
        }

        /// <summary>
        /// Picks layout 1, moves every column to the selection, sets paired or the mean, and
        /// presses Next. Returns the dialogs that opened.
        /// </summary>
        private List<string> AnalyzeAll(DataTable table, bool paired, string mean = null)
        {
            analyze.UpdateData(table);
            Dialogs.Click(Find<PictureBox>("DataArrangeOnePictureBox"));
            Dialogs.Click(Find<Button>("AddAllButton"));
            Find<RadioButton>(paired ? "PairedRadioButton" : "NotPairedRadioButton").Checked = true;
            if (mean != null) Find<TextBox>("MeanTextBox").Text = mean;
            // Only the Next click runs inside Dialogs.Run, so the returned list holds the dialogs
            // this click opened and none from the steps before it.
            return Dialogs.Run(() => Dialogs.Click(Find<Button>("NextButton")));
        }

        /// <summary>
        /// A Bonferroni section is expected for every three-column set except the one with unequal
        /// variances. The critical value is absent for exactly the four rank tests.
        /// </summary>
        [TestCase("paired normal", true, "Teste T pareado", false, true)]
        [TestCase("paired skewed", true, "Teste de Wilcoxon", false, false)]
        [TestCase("three paired spherical", true, "ANOVA para medidas repetidas", true, true)]
        [TestCase("three paired not spherical", true, "ANOVA para medidas repetidas ajustado nos graus de liberdade (HFE)", true, true)]
        [TestCase("three paired skewed", true, "Teste de Friedman", true, false)]
        [TestCase("two equal variances", false, "Teste T independente", false, true)]
        [TestCase("two unequal variances", false, "Teste T para variâncias diferentes", false, true)]
        [TestCase("three equal variances", false, "ANOVA", true, true)]
        [TestCase("three unequal variances", false, "Teste de Teste T de Welch", false, true)]
        [TestCase("two skewed", false, "Teste de Mann-Whitney", false, false)]
        [TestCase("three skewed", false, "Teste de Kruskal-Wallis", true, false)]
        public void EachLeafRunsItsTest(string data, bool paired, string test, bool bonferroni, bool criticalValue)
        {
            var dialogs = AnalyzeAll(Table(Data[data]), paired);

            Assert.IsEmpty(dialogs);
            StringAssert.Contains($"<td>{test}</td>", report);
            // Every set used here has 8 or 10 values per column, not more than 50, so Shapiro-Wilk
            // must be the normality test named.
            StringAssert.Contains("<td>Shapiro-Wilk</td>", report);
            Assert.AreEqual(bonferroni, report.Contains("<h3>Teste de Bonferroni</h3>"));
            // Rank tests have no critical value column in the hypothesis test table.
            var table = report.Substring(report.IndexOf("<h3>Teste de hipótese</h3>"));
            // The slice runs from the hypothesis-test heading to the first closing table tag after
            // it, so a "Valor crítico" elsewhere in the report does not count.
            Assert.AreEqual(criticalValue, table.Substring(0, table.IndexOf("</table>")).Contains("Valor crítico"));
        }

        [Test]
        public void MoreThanFiftyValuesUseKolmogorovSmirnov()
        {
            // Each column holds 0 to 10 five times over, 55 values in all, and the second column
            // is shifted up by 3.
            AnalyzeAll(Table(Data["two long"]), false);

            StringAssert.Contains("<td>Kolmogorov-Smirnov</td>", report);
            StringAssert.DoesNotContain("<td>Shapiro-Wilk</td>", report);
        }

        [Test]
        public void OneVariableIsTestedAgainstTheMean()
        {
            // One column with paired checked and a mean of 60. A's values run from 68 to 75, all
            // above 60, so the report must state a significant difference.
            var dialogs = AnalyzeAll(Table(A), true, "60");

            Assert.IsEmpty(dialogs);
            StringAssert.Contains("<h3>Teste T para uma amostra</h3>", report);
            StringAssert.Contains("existe diferença significativa entre a média da variável e a média informada", report);
        }

        /// <summary>
        /// A table of the values a and b stacked in the column "valor", with their group ("A" or
        /// "B") in the column "grupo".
        /// </summary>
        private static DataTable Stacked(double[] a, double[] b)
        {
            // Rows alternate between the groups: a = {1, 2} and b = {3, 4} give (1, A), (3, B),
            // (2, A), (4, B). Only the first a.Length values of b are read.
            var table = new DataTable();
            table.Columns.Add("valor", typeof(double));
            table.Columns.Add("grupo", typeof(string));
            for (int i = 0; i < a.Length; i++)
            {
                table.Rows.Add(a[i], "A");
                table.Rows.Add(b[i], "B");
            }
            return table;
        }

        /// <summary>
        /// Picks layout 2 and regroups the values column by the groups column.
        /// </summary>
        private void Regroup(DataTable table, string values, string groups)
        {
            analyze.UpdateData(table);
            Dialogs.Click(Find<PictureBox>("DataArrangeOnePictureBox2"));
            Find<RadioButton>("RadioButtonDadosTransformados").Checked = true;
            Find<ComboBox>("ComboBoxTransformar1").SelectedItem = values;
            // The tests read analyze.Data right after this returns, without pressing Next, so the
            // regrouping takes effect once both combo boxes are set.
            Find<ComboBox>("ComboBoxTransformar2").SelectedItem = groups;
        }

        [Test]
        public void StackedDataIsRegroupedBeforeTheTest()
        {
            // b is the second column of "two equal variances", so the regrouped data equal that
            // case and the independent T test is expected again.
            var b = Data["two equal variances"][1];
            Regroup(Stacked(A, b), "valor", "grupo");
            // The first Next leaves the layout step. The regrouped columns are then added as
            // variables, and the second Next runs the analysis.
            Dialogs.Click(Find<Button>("NextButton"));
            Dialogs.Click(Find<Button>("AddAllButton"));
            Find<RadioButton>("NotPairedRadioButton").Checked = true;
            Dialogs.Click(Find<Button>("NextButton"));

            StringAssert.Contains("<td>Teste T independente</td>", report);
            // The descriptive table has one column per group, holding that group's sum.
            StringAssert.Contains(">A</th>", report);
            // A sums to 714 and b to 764. The expected text has no closing tag, so the cell only
            // has to begin with that number.
            StringAssert.Contains($"<td style='text-align:right;'>{A.Sum()}", report);
            StringAssert.Contains($"<td style='text-align:right;'>{b.Sum()}", report);
        }

        [Test]
        public void AGroupNamedLikeASourceColumnGetsItsColumn()
        {
            var table = Stacked(new double[] { 1, 2 }, new double[] { 3, 4 });
            // The values column now shares its name with the group label A, yet the regrouping
            // must still give exactly the columns A and B.
            table.Columns["valor"].ColumnName = "A";

            Regroup(table, "A", "grupo");

            Assert.AreEqual(new[] { "A", "B" }, analyze.Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Group A holds 1 and 2, and group B holds 3 and 4, so row 1 pairs the second value of
            // each: 2.0 and 4.0.
            Assert.AreEqual(new object[] { 2.0, 4.0 }, analyze.Data.Rows[1].ItemArray);
        }

        [Test]
        public void ClearingTheGroupsChoiceKeepsTheRegrouping()
        {
            Regroup(Stacked(new double[] { 1, 2 }, new double[] { 3, 4 }), "valor", "grupo");

            // Index -1 clears the groups choice, and the columns A and B that the regrouping built
            // must remain.
            Find<ComboBox>("ComboBoxTransformar2").SelectedIndex = -1;

            Assert.AreEqual(new[] { "A", "B" }, analyze.Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        [TestCase(1)]
        [TestCase(3)]
        public void ASourceWithOtherColumnsDropsTheRegrouping(int columns)
        {
            var table = Stacked(A, A);
            Regroup(table, "valor", "grupo");

            var changed = table.Copy();
            // Case 1 leaves only valor, and case 3 gives valor, grupo and idade. Either way, the
            // source no longer has just the two columns the regrouping was built from.
            if (columns == 1) changed.Columns.Remove("grupo");
            else changed.Columns.Add("idade", typeof(double));
            analyze.UpdateData(changed);

            // The layout choice returns to 0, and Data takes the new table's columns unchanged, 1
            // or 3 of them.
            Assert.AreEqual(0, analyze.DataArrange);
            Assert.AreEqual(columns, analyze.Data.Columns.Count);
        }

        /// <summary>
        /// Layout 0 clicks no picture. A non-null mean also moves all columns to the selection
        /// before it is typed. So the second case has a layout but no variable, and the third has a
        /// variable but a mean that is not a number.
        /// </summary>
        [TestCase(0, null, "Você precisa informar como os dados são organizados")]
        [TestCase(1, null, "Você precisa informar pelo menos uma variável")]
        [TestCase(1, "abc", "Você precisa informar uma média válida")]
        public void InvalidChoicesAreRefused(int layout, string mean, string message)
        {
            analyze.UpdateData(Table(A));
            if (layout == 1) Dialogs.Click(Find<PictureBox>("DataArrangeOnePictureBox"));
            if (mean != null)
            {
                Dialogs.Click(Find<Button>("AddAllButton"));
                Find<TextBox>("MeanTextBox").Text = mean;
            }

            var dialogs = Dialogs.Run(() => Dialogs.Click(Find<Button>("NextButton")), DialogResult.OK);

            // Exactly one dialog opens, and report stays null because no report fires.
            Assert.AreEqual(1, dialogs.Count);
            StringAssert.Contains(message, dialogs[0]);
            Assert.IsNull(report);
        }

        [Test]
        public void NonNumericColumnIsRefused()
        {
            var table = new DataTable();
            table.Columns.Add("nome", typeof(string));
            table.Rows.Add("a");
            table.Rows.Add("b");

            var dialogs = AnalyzeAll(table, true, "5");

            // Unlike the refusals above, this one names the variable in its dialog and still fires
            // a report saying the T test could not run.
            Assert.AreEqual(1, dialogs.Count);
            StringAssert.Contains("A variável 'nome' não é numérica", dialogs[0]);
            StringAssert.Contains("Não foi possível executar o Teste T", report);
        }
    }
}
