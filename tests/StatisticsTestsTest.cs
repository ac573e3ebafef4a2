/*
 * Checks the program's statistical tests against fixed data sets and reference figures. Each test
 * method builds its own DataTable or jagged double array, runs one test class and compares its
 * statistic, p-value, critical value or equal/different verdict with expected numbers rounded to a
 * set number of decimals. Classes that work on a table receive it with the list of selected column
 * names through Run, which is asserted to return true before any result is read. Classes that take
 * arrays are read right after construction. A few methods also feed bad input inside Dialogs.Run
 * and expect Run to return false with exactly one message.
 */
using Accord.Statistics.Testing;
using ExcelDataReader;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Oraculo.Global;

namespace Oraculo.Tests
{
    /// <summary>
    /// No set-up or tear-down is used and no field is shared, so every method stands alone and the
    /// tests can run in any order.
    /// </summary>
    [TestFixture]
    class StatisticsTestsTest
    {
        /// <summary>
        /// Four groups of four values give 16 observations, hence 3 and 12 degrees of freedom,
        /// which is why the expected critical value is 3.4903, the 5% point of F(3, 12).
        /// </summary>
        [Test]
        public void OneWayAnovaTest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("t1", typeof(double));
            table.Columns.Add("t2", typeof(double));
            table.Columns.Add("t3", typeof(double));
            table.Columns.Add("t4", typeof(double));
            // Rows.Add fills the columns in order, so each column is one group read downwards: t1
            // holds 3129, 3000, 2865 and 2890.
            table.Rows.Add(3129, 3200, 2800, 2600);
            table.Rows.Add(3000, 3300, 2900, 2700);
            table.Rows.Add(2865, 2975, 2985, 2600);
            table.Rows.Add(2890, 3150, 3050, 2765);

            List<String> groups = new List<String>();
            groups.Add("t1");
            groups.Add("t2");
            groups.Add("t3");
            groups.Add("t4");

            OneWayAnovaTest test = new OneWayAnovaTest();

            // Stat, CriticalValue and PValue are read from the object only after Run has returned
            // true on this table and name list.
            Assert.IsTrue(test.Run(table, groups));
            // Expected and actual values are both rounded to five decimals, so the check is
            // equality after rounding rather than a tolerance band.
            Assert.AreEqual(Math.Round(12.72810749, 5), Math.Round(test.Stat, 5));
            Assert.AreEqual(Math.Round(3.490294819, 5), Math.Round(test.CriticalValue, 5));
            Assert.AreEqual(Math.Round(0.000488715, 5), Math.Round(test.PValue, 5));
        }

        /// <summary>
        /// Bartlet takes a jagged array of groups and is read right after construction, with no Run
        /// call; M, C and MC are checked in turn, followed by the verdict.
        /// </summary>
        [Test]
        public void BartletTest()
        {
            // Three groups: 2 is taken as each group's degrees of freedom and 24 as the residual
            // ones.
            Bartlet bartletTest = new Bartlet(new Double[][] { 
                new Double[] { 47, 48, 48, 49, 49, 49, 50, 50, 51 },
                new Double[] { 48, 49, 49, 50, 50, 50, 51, 51, 52 },
                new Double[] { 46, 47, 47, 48, 48, 48, 49, 49, 50 },
            }, 2, 24, 1.5);

            Assert.AreEqual(Math.Round(7.298371946, 5), Math.Round(bartletTest.M, 5));
            // C = 1 + (1/(3·2))(3/2 - 1/24).
            Assert.AreEqual(Math.Round(1.243055556, 5), Math.Round(bartletTest.C, 5));
            // MC is M divided by C: 7.298371946 / 1.243055556 ≈ 5.87132.
            Assert.AreEqual(Math.Round(5.871316157, 5), Math.Round(bartletTest.MC, 5));
            // The corrected statistic 5.87 is below the chi-square critical value of about 5.99 (2
            // degrees of freedom, 5% level), so the variances are expected to be reported as
            // equal.
            Assert.IsTrue(bartletTest.AreEqual);
        }

        /// <summary>
        /// Three groups of five values give 2 and 12 degrees of freedom; the expected critical
        /// value 3.8853 is the 5% point of F(2, 12).
        /// </summary>
        [Test]
        public void OneWayAnovaBartletTest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("g1", typeof(double));
            table.Columns.Add("g2", typeof(double));
            table.Columns.Add("g3", typeof(double));
            // Group means are 48.4, 48.8 and 51.2 around 49.467. The between-group sum of squares
            // is 22.933 over 2 df, giving 11.467. The within-group one is 5.2 + 10.8 + 6.8 = 22.8
            // over 12 df, giving 1.9. So F = 11.467 / 1.9 = 6.035, the expected Stat.
            table.Rows.Add(48, 50, 51);
            table.Rows.Add(50, 49, 50);
            table.Rows.Add(49, 49, 52);
            table.Rows.Add(48, 50, 50);
            table.Rows.Add(47, 46, 53);

            List<String> groups = new List<String>();
            groups.Add("g1");
            groups.Add("g2");
            groups.Add("g3");

            OneWayAnovaTest test = new OneWayAnovaTest();

            Assert.IsTrue(test.Run(table, groups));
            Assert.AreEqual(Math.Round(6.03508772,5), Math.Round(test.Stat, 5));
            Assert.AreEqual(Math.Round(0.01535366, 5), Math.Round(test.PValue, 5));
            Assert.AreEqual(Math.Round(3.88529383, 5), Math.Round(test.CriticalValue, 5));
            // Run on the one-way test also fills BartletTest, so its M, C and MC are checked
            // through the ANOVA object. scipy.stats.bartlett gives 0.5015425.
            Assert.AreEqual(Math.Round(0.55726948, 5), Math.Round(test.BartletTest.M, 5));
            // With five values per group each group has 4 degrees of freedom and the residual has
            // 12, so C = 1 + (1/(3·2))(3/4 − 1/12) = 1.1111.
            Assert.AreEqual(Math.Round(1.111111111, 5), Math.Round(test.BartletTest.C, 5));
            Assert.AreEqual(Math.Round(0.50154253, 5), Math.Round(test.BartletTest.MC, 5));
            // Here MC = 0.50 is below the chi-square critical value of about 5.99 (2 degrees of
            // freedom), so the variances are expected to be treated as equal. This is the
            // counterpart of BartletTest.
            Assert.IsTrue(test.BartletTest.AreEqual);
        }

        /// <summary>
        /// Bonferroni accepts groups of different lengths: the third array has six values against
        /// nine in the other two.
        /// </summary>
        [Test]
        public void BonferroniTest()
        {
            double[][] columns = new double[][]{ 
                new Double[] { 48, 49, 49, 50, 50, 50, 51, 51, 52 },
                new Double[] { 45, 45, 46, 47, 47, 47, 48, 48, 49 },
                new Double[] { 49, 46, 49, 50, 52, 51},
            };

            List<String> groups = new List<String>();
            groups.Add("g1");
            groups.Add("g2");
            groups.Add("g3");

            Bonferroni test = new Bonferroni(columns, groups);

            // The same columns and names are given to the constructor and again to Run; only the
            // success of Run is asserted here, not any p-value or pair.
            Assert.IsTrue(test.Run(columns, groups));
        }

        /// <summary>
        /// Pairs are looked up by a key made of the two group names joined by " - ", as in "g1 -
        /// g2".
        /// </summary>
        [Test]
        public void BonferroniMultipliesByTheNumberOfPairs()
        {
            // Four groups make six pairs: g1 - g2 has a two-sided p of 0.01003 (scipy), so 0.0602
            // once corrected, which is not a difference.
            double[][] columns = new double[][]{
                new Double[] { 48, 49, 49, 50, 50 },
                new Double[] { 45, 46, 46, 47, 48 },
                new Double[] { 49, 46, 49, 50, 52 },
                new Double[] { 47, 48, 50, 51, 49 },
            };
            Bonferroni test = new Bonferroni(columns, new List<String> { "g1", "g2", "g3", "g4" });

            // Rounded to four decimals: 0.01003 × 6 = 0.06018, which rounds to 0.0602.
            Assert.AreEqual(0.0602, Math.Round(test.getPValorFromDiferencas("g1 - g2"), 4));
            // DiffList holds the keys of the pairs reported as different, so the corrected 0.0602
            // must leave "g1 - g2" out of it.
            CollectionAssert.DoesNotContain(test.DiffList, "g1 - g2");
        }

        /// <summary>
        /// Grupo 2 is Grupo 1 plus one in every row, and Grupo 3 is Grupo 1 minus one in all rows
        /// but the last. Almost all of the variation between conditions is therefore systematic,
        /// and the F ratio is large.
        /// </summary>
        [Test]
        public void RepeatedMeasuesAnovaTest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("Grupo 1", typeof(double));
            table.Columns.Add("Grupo 2", typeof(double));
            table.Columns.Add("Grupo 3", typeof(double));
            table.Rows.Add(47, 48, 46);
            table.Rows.Add(48, 49, 47);
            table.Rows.Add(48, 49, 47);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(50, 51, 49);
            table.Rows.Add(50, 51, 49);
            table.Rows.Add(51, 52, 51);

            List<String> groups = new List<String>();
            groups.Add("Grupo 1");
            groups.Add("Grupo 2");
            groups.Add("Grupo 3");

            RepeatedMeasuresAnovaTest test = new RepeatedMeasuresAnovaTest();
            Assert.IsTrue(test.Run(table, groups));
            // With 9 subjects and 3 conditions, the condition sum of squares is 434/27 on 2 df and
            // the residual one is 16/27 on 16 df. So F = (217/27) / (1/27) = 217 exactly, and the
            // p-value rounds to 0 at four decimals.
            Assert.AreEqual(0, Math.Round(test.PValue, 4));
            Assert.AreEqual(217, Math.Round(test.Stat, 4));
            // The table shows the p-value under its header and then the critical value.
            StringAssert.Contains(string.Format("<td>{0:0.000}</td><td>{1:0.000}</td>", test.PValue, test.CriticalValue), test.ANOVAResultsTable);

            // The same data as one flat array with labels numbered from 0.
            double[][] columns = table.ToBidimensionalDoubleArray(groups);
            // SelectMany with the element index tags every value with its column's position,
            // giving nine 0s, nine 1s and nine 2s in the same order as the values flattened on the
            // next line.
            int[] labels = columns.SelectMany((column, group) => column.Select(value => group)).ToArray();
            // Values are concatenated column by column, so value i and labels[i] always refer to
            // the same group. The F statistic must then match the one from the table-based run.
            RepeatedMeasuresAnova labelled = new RepeatedMeasuresAnova(columns.SelectMany(column => column).ToArray(), labels);
            Assert.AreEqual(217, Math.Round(labelled.FTest.Statistic, 4));
        }

        /// <summary>
        /// Four groups, so the statistic is referred to chi-square with 3 degrees of freedom; there
        /// are 58 values in all.
        /// </summary>
        [Test]
        public void KruskalWallisTest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("Grupo A", typeof(double));
            table.Columns.Add("Grupo B", typeof(double));
            table.Columns.Add("Grupo C", typeof(double));
            table.Columns.Add("Grupo D", typeof(double));
            table.Rows.Add(161, 128, 121, 109);
            table.Rows.Add(160, 131, 98, 65);
            table.Rows.Add(128, 125, 81, 97);
            table.Rows.Add(168, 141, 128, 96);
            table.Rows.Add(131, 157, 91, 110);
            table.Rows.Add(107, 132, 117, 67);
            table.Rows.Add(219, 143, 136, 106);
            table.Rows.Add(147, 112, 95, 102);
            table.Rows.Add(175, 131, 105, 80);
            table.Rows.Add(119, 128, 128, 96);
            // Rows.Add with fewer values than columns leaves the later columns empty. This is how
            // one table holds groups of 18, 15, 15 and 10 values.
            table.Rows.Add(190, 139, 90);
            table.Rows.Add(203, 135, 151);
            table.Rows.Add(107, 127, 129);
            table.Rows.Add(153, 121, 95);
            table.Rows.Add(128, 168, 112);
            table.Rows.Add(209);
            table.Rows.Add(142);
            table.Rows.Add(124);

            List<String> groups = new List<String>();
            groups.Add("Grupo A");
            groups.Add("Grupo B");
            groups.Add("Grupo C");
            groups.Add("Grupo D");

            KruskalWallisTest test = new KruskalWallisTest();
            Assert.IsTrue(test.Run(table, groups));
            Assert.AreEqual(29.5865, Math.Round(test.Stat, 4));
            Assert.AreEqual(0.00000168596, Math.Round(test.PValue, 11));

            // The first selected column is checked for numbers as the others are.
            table.Columns.Add("Nome", typeof(string));
            // Every row gets the text "x", so the new column has a value in each row but none of
            // them is numeric.
            foreach (DataRow row in table.Rows) row["Nome"] = "x";
            groups.Insert(0, "Nome");
            // Dialogs.Run runs the action and returns the messages raised during it. Single() also
            // asserts that there is exactly one message, since it throws on none or several.
            var dialogs = Dialogs.Run(() => Assert.IsFalse(new KruskalWallisTest().Run(table, groups)));
            StringAssert.Contains("A variável 'Nome' não é numérica", dialogs.Single());
        }

        /// <summary>
        /// Fourteen blocks by four columns, so the statistic has 3 degrees of freedom; the Ignore
        /// attribute makes NUnit skip this method.
        /// </summary>
        [Test]
        [Ignore("The data has ties, and the figures expected are those of the statistic without the tie correction (33.107; with it, 33.832, p 2.15e-7).")]
        public void FriedmanTest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("IR", typeof(double));
            table.Columns.Add("Pré", typeof(double));
            table.Columns.Add("Pós", typeof(double));
            table.Columns.Add("3-M", typeof(double));
            table.Rows.Add(21, 21, 16, 19);
            table.Rows.Add(30, 38, 10, 21);
            table.Rows.Add(38, 19, 15, 6);
            table.Rows.Add(43, 33, 30, 24);
            table.Rows.Add(35, 34, 25, 10);
            table.Rows.Add(40, 40, 31, 30);
            table.Rows.Add(27, 15, 11, 6);
            table.Rows.Add(18, 11, 4, 7);
            table.Rows.Add(31, 42, 23, 27);
            table.Rows.Add(21, 23, 21, 17);
            table.Rows.Add(18, 24, 16, 13);
            table.Rows.Add(28, 8, 5, 2);
            table.Rows.Add(40, 37, 31, 19);
            table.Rows.Add(35, 32, 12, 21);

            List<String> groups = new List<String>();
            groups.Add("IR");
            groups.Add("Pré");
            groups.Add("Pós");
            groups.Add("3-M");

            FriedmanTest test = new FriedmanTest();
            Assert.IsTrue(test.Run(table, groups));
            Assert.AreEqual(0.000000305735, Math.Round(test.PValue, 12));
            Assert.AreEqual(33.10714286, Math.Round(test.Stat, 8));
        }

        /// <summary>
        /// Same nine-row data as the repeated-measures test. Grupo 1 and Grupo 2 both have variance
        /// 12/8 = 1.5, and Grupo 3 has 16.889/8 ≈ 2.11, close enough for AreEqual to be expected
        /// true.
        /// </summary>
        [Test]
        public void LeveneTest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("Grupo 1", typeof(double));
            table.Columns.Add("Grupo 2", typeof(double));
            table.Columns.Add("Grupo 3", typeof(double));
            table.Rows.Add(47, 48, 46);
            table.Rows.Add(48, 49, 47);
            table.Rows.Add(48, 49, 47);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(50, 51, 49);
            table.Rows.Add(50, 51, 49);
            table.Rows.Add(51, 52, 51);

            List<String> groups = new List<String>();
            groups.Add("Grupo 1");
            groups.Add("Grupo 2");
            groups.Add("Grupo 3");

            LeveneTest test = new LeveneTest();
            Assert.IsTrue(test.Run(table, groups));
            Assert.IsTrue(test.AreEqual);
        }

        /// <summary>
        /// 54 subjects measured under three conditions; the GGETest and HFETest methods below reuse
        /// this data, and their expected values follow from it.
        /// </summary>
        [Test]
        public void MauchlyTest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("Grupo 1", typeof(double));
            table.Columns.Add("Grupo 2", typeof(double));
            table.Columns.Add("Grupo 3", typeof(double));
            table.Rows.Add(4.515, 4.982, 5.408);
            table.Rows.Add(4.235, 4.199, 4.683);
            table.Rows.Add(3.980, 4.364, 4.792);
            table.Rows.Add(4.357, 4.772, 5.098);
            table.Rows.Add(4.340, 4.953, 5.423);
            table.Rows.Add(4.586, 5.081, 5.362);
            table.Rows.Add(4.406, 4.560, 4.952);
            table.Rows.Add(4.243, 4.638, 4.952);
            table.Rows.Add(4.815, 5.174, 5.759);
            table.Rows.Add(3.840, 4.167, 4.669);
            table.Rows.Add(4.069, 4.310, 4.900);
            table.Rows.Add(4.283, 4.795, 5.270);
            table.Rows.Add(4.474, 4.887, 5.233);
            table.Rows.Add(4.455, 4.837, 5.111);
            table.Rows.Add(4.595, 4.079, 4.171);
            table.Rows.Add(3.731, 4.146, 4.613);
            table.Rows.Add(4.672, 4.884, 5.178);
            table.Rows.Add(2.962, 3.465, 3.756);
            table.Rows.Add(3.242, 3.931, 4.762);
            table.Rows.Add(4.359, 4.770, 5.019);
            table.Rows.Add(4.035, 4.638, 4.860);
            table.Rows.Add(3.534, 4.252, 4.675);
            table.Rows.Add(4.215, 4.689, 5.074);
            table.Rows.Add(2.789, 3.096, 3.304);
            table.Rows.Add(3.302, 3.895, 4.341);
            table.Rows.Add(3.339, 3.805, 4.206);
            table.Rows.Add(3.761, 4.355, 4.699);
            table.Rows.Add(4.489, 4.758, 5.154);
            table.Rows.Add(4.878, 5.141, 5.515);
            table.Rows.Add(4.880, 5.315, 5.626);
            table.Rows.Add(3.802, 4.160, 4.451);
            table.Rows.Add(4.459, 4.621, 5.000);
            table.Rows.Add(4.286, 4.819, 5.321);
            table.Rows.Add(4.058, 4.577, 4.807);
            table.Rows.Add(5.161, 5.429, 5.708);
            table.Rows.Add(3.810, 4.115, 4.419);
            table.Rows.Add(5.091, 5.618, 5.903);
            table.Rows.Add(4.134, 4.706, 5.274);
            table.Rows.Add(4.846, 5.356, 5.516);
            table.Rows.Add(4.110, 4.621, 4.950);
            table.Rows.Add(4.948, 5.394, 5.821);
            table.Rows.Add(4.363, 4.652, 5.035);
            table.Rows.Add(4.046, 4.651, 5.089);
            table.Rows.Add(3.756, 4.272, 4.588);
            table.Rows.Add(2.842, 3.254, 3.694);
            table.Rows.Add(4.326, 4.796, 5.091);
            table.Rows.Add(3.987, 4.553, 4.907);
            table.Rows.Add(3.495, 3.754, 3.972);
            table.Rows.Add(3.312, 3.447, 4.164);
            table.Rows.Add(3.028, 3.548, 3.969);
            table.Rows.Add(3.268, 3.829, 4.441);
            table.Rows.Add(3.559, 4.179, 4.698);
            table.Rows.Add(3.390, 3.734, 3.922);
            table.Rows.Add(3.723, 4.161, 4.548);


            List<String> groups = new List<String>();
            groups.Add("Grupo 1");
            groups.Add("Grupo 2");
            groups.Add("Grupo 3");

            MauchlyTest test = new MauchlyTest();
            Assert.IsTrue(test.Run(table, groups));
            Assert.AreEqual(0, Math.Round(test.PValue, 4));
            // W = 0.49457 from the orthonormal contrasts' covariance (numpy), on n - 1 = 53.
            Assert.AreEqual(36.611, Math.Round(test.Stat, 3));
            // Two columns have a single contrast, which is always spherical.
            Mauchly two = new Mauchly(table.ToBidimensionalDoubleArray(groups.Take(2).ToList()), groups);
            Assert.AreEqual(1, two.PValue);
        }

        /// <summary>
        /// For three conditions the Greenhouse–Geisser epsilon lies between 1/(k − 1) = 0.5 and 1.
        /// The expected 0.664 is well below 1, in line with Mauchly's p rounding to 0 on the same
        /// data.
        /// </summary>
        [Test]
        public void GGETest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("Grupo 1", typeof(double));
            table.Columns.Add("Grupo 2", typeof(double));
            table.Columns.Add("Grupo 3", typeof(double));
            table.Rows.Add(4.515, 4.982, 5.408);
            table.Rows.Add(4.235, 4.199, 4.683);
            table.Rows.Add(3.980, 4.364, 4.792);
            table.Rows.Add(4.357, 4.772, 5.098);
            table.Rows.Add(4.340, 4.953, 5.423);
            table.Rows.Add(4.586, 5.081, 5.362);
            table.Rows.Add(4.406, 4.560, 4.952);
            table.Rows.Add(4.243, 4.638, 4.952);
            table.Rows.Add(4.815, 5.174, 5.759);
            table.Rows.Add(3.840, 4.167, 4.669);
            table.Rows.Add(4.069, 4.310, 4.900);
            table.Rows.Add(4.283, 4.795, 5.270);
            table.Rows.Add(4.474, 4.887, 5.233);
            table.Rows.Add(4.455, 4.837, 5.111);
            table.Rows.Add(4.595, 4.079, 4.171);
            table.Rows.Add(3.731, 4.146, 4.613);
            table.Rows.Add(4.672, 4.884, 5.178);
            table.Rows.Add(2.962, 3.465, 3.756);
            table.Rows.Add(3.242, 3.931, 4.762);
            table.Rows.Add(4.359, 4.770, 5.019);
            table.Rows.Add(4.035, 4.638, 4.860);
            table.Rows.Add(3.534, 4.252, 4.675);
            table.Rows.Add(4.215, 4.689, 5.074);
            table.Rows.Add(2.789, 3.096, 3.304);
            table.Rows.Add(3.302, 3.895, 4.341);
            table.Rows.Add(3.339, 3.805, 4.206);
            table.Rows.Add(3.761, 4.355, 4.699);
            table.Rows.Add(4.489, 4.758, 5.154);
            table.Rows.Add(4.878, 5.141, 5.515);
            table.Rows.Add(4.880, 5.315, 5.626);
            table.Rows.Add(3.802, 4.160, 4.451);
            table.Rows.Add(4.459, 4.621, 5.000);
            table.Rows.Add(4.286, 4.819, 5.321);
            table.Rows.Add(4.058, 4.577, 4.807);
            table.Rows.Add(5.161, 5.429, 5.708);
            table.Rows.Add(3.810, 4.115, 4.419);
            table.Rows.Add(5.091, 5.618, 5.903);
            table.Rows.Add(4.134, 4.706, 5.274);
            table.Rows.Add(4.846, 5.356, 5.516);
            table.Rows.Add(4.110, 4.621, 4.950);
            table.Rows.Add(4.948, 5.394, 5.821);
            table.Rows.Add(4.363, 4.652, 5.035);
            table.Rows.Add(4.046, 4.651, 5.089);
            table.Rows.Add(3.756, 4.272, 4.588);
            table.Rows.Add(2.842, 3.254, 3.694);
            table.Rows.Add(4.326, 4.796, 5.091);
            table.Rows.Add(3.987, 4.553, 4.907);
            table.Rows.Add(3.495, 3.754, 3.972);
            table.Rows.Add(3.312, 3.447, 4.164);
            table.Rows.Add(3.028, 3.548, 3.969);
            table.Rows.Add(3.268, 3.829, 4.441);
            table.Rows.Add(3.559, 4.179, 4.698);
            table.Rows.Add(3.390, 3.734, 3.922);
            table.Rows.Add(3.723, 4.161, 4.548);


            List<String> groups = new List<String>();
            groups.Add("Grupo 1");
            groups.Add("Grupo 2");
            groups.Add("Grupo 3");


            // Builds one array per column, skipping cells for which IsNullOrEquivalent returns
            // true, so each array may be shorter than the table.
            double[][] values = new double[3][];
            foreach (string group in groups)
            {
                List<double> ar = new List<double>();
                foreach (DataRow row in table.Rows)
                {
                    if (!row[group].IsNullOrEquivalent())
                    {
                        ar.Add(Convert.ToDouble(row[group]));
                    }
                }
                // groups.IndexOf places each array at the position of its name in the list, so the
                // names must be distinct for every slot of values to be filled.
                values[groups.IndexOf(group)] = ar.ToArray();
            }
            // The constructor takes the columns and their names directly, and Stat is read as the
            // epsilon itself, with no Run call.
            GreenhouseGeisserEpsilon test = new GreenhouseGeisserEpsilon(values, groups);
            Assert.AreEqual(0.66426364, Math.Round(test.Stat, 8));
        }

        [Test]
        public void HFETest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("Grupo 1", typeof(double));
            table.Columns.Add("Grupo 2", typeof(double));
            table.Columns.Add("Grupo 3", typeof(double));
            table.Rows.Add(4.515, 4.982, 5.408);
            table.Rows.Add(4.235, 4.199, 4.683);
            table.Rows.Add(3.980, 4.364, 4.792);
            table.Rows.Add(4.357, 4.772, 5.098);
            table.Rows.Add(4.340, 4.953, 5.423);
            table.Rows.Add(4.586, 5.081, 5.362);
            table.Rows.Add(4.406, 4.560, 4.952);
            table.Rows.Add(4.243, 4.638, 4.952);
            table.Rows.Add(4.815, 5.174, 5.759);
            table.Rows.Add(3.840, 4.167, 4.669);
            table.Rows.Add(4.069, 4.310, 4.900);
            table.Rows.Add(4.283, 4.795, 5.270);
            table.Rows.Add(4.474, 4.887, 5.233);
            table.Rows.Add(4.455, 4.837, 5.111);
            table.Rows.Add(4.595, 4.079, 4.171);
            table.Rows.Add(3.731, 4.146, 4.613);
            table.Rows.Add(4.672, 4.884, 5.178);
            table.Rows.Add(2.962, 3.465, 3.756);
            table.Rows.Add(3.242, 3.931, 4.762);
            table.Rows.Add(4.359, 4.770, 5.019);
            table.Rows.Add(4.035, 4.638, 4.860);
            table.Rows.Add(3.534, 4.252, 4.675);
            table.Rows.Add(4.215, 4.689, 5.074);
            table.Rows.Add(2.789, 3.096, 3.304);
            table.Rows.Add(3.302, 3.895, 4.341);
            table.Rows.Add(3.339, 3.805, 4.206);
            table.Rows.Add(3.761, 4.355, 4.699);
            table.Rows.Add(4.489, 4.758, 5.154);
            table.Rows.Add(4.878, 5.141, 5.515);
            table.Rows.Add(4.880, 5.315, 5.626);
            table.Rows.Add(3.802, 4.160, 4.451);
            table.Rows.Add(4.459, 4.621, 5.000);
            table.Rows.Add(4.286, 4.819, 5.321);
            table.Rows.Add(4.058, 4.577, 4.807);
            table.Rows.Add(5.161, 5.429, 5.708);
            table.Rows.Add(3.810, 4.115, 4.419);
            table.Rows.Add(5.091, 5.618, 5.903);
            table.Rows.Add(4.134, 4.706, 5.274);
            table.Rows.Add(4.846, 5.356, 5.516);
            table.Rows.Add(4.110, 4.621, 4.950);
            table.Rows.Add(4.948, 5.394, 5.821);
            table.Rows.Add(4.363, 4.652, 5.035);
            table.Rows.Add(4.046, 4.651, 5.089);
            table.Rows.Add(3.756, 4.272, 4.588);
            table.Rows.Add(2.842, 3.254, 3.694);
            table.Rows.Add(4.326, 4.796, 5.091);
            table.Rows.Add(3.987, 4.553, 4.907);
            table.Rows.Add(3.495, 3.754, 3.972);
            table.Rows.Add(3.312, 3.447, 4.164);
            table.Rows.Add(3.028, 3.548, 3.969);
            table.Rows.Add(3.268, 3.829, 4.441);
            table.Rows.Add(3.559, 4.179, 4.698);
            table.Rows.Add(3.390, 3.734, 3.922);
            table.Rows.Add(3.723, 4.161, 4.548);


            List<String> groups = new List<String>();
            groups.Add("Grupo 1");
            groups.Add("Grupo 2");
            groups.Add("Grupo 3");


            double[][] values = new double[3][];
            foreach (string group in groups)
            {
                List<double> ar = new List<double>();
                foreach (DataRow row in table.Rows)
                {
                    if (!row[group].IsNullOrEquivalent())
                    {
                        ar.Add(Convert.ToDouble(row[group]));
                    }
                }
                values[groups.IndexOf(group)] = ar.ToArray();
            }
            // The arguments are the number of conditions, the number of subjects and the
            // Greenhouse–Geisser epsilon expected in GGETest. The expected value agrees with
            // (54·2·0.66426 − 2) / (2·(53 − 2·0.66426)) = 69.740 / 103.343 ≈ 0.67485.
            HuynhFeldtEpsilon test = new HuynhFeldtEpsilon(3, 54, 0.66426364);
            Assert.AreEqual(0.67484503, Math.Round(test.Stat, 8));

            // With an empty cell in every row no complete row remains, which is refused.
            for (int i = 0; i < table.Rows.Count; i++) table.Rows[i][i % 3] = DBNull.Value;
            // Run receives the table, the column names, the kind of ANOVA and the
            // Greenhouse–Geisser epsilon; it must return false and raise a single message naming
            // the problem.
            var dialogs = Dialogs.Run(() => Assert.IsFalse(new HuynhFeldtEpsilonTest().Run(table, groups, ANOVATests.RepeatedMeasures, 0.66426364)));
            StringAssert.Contains("Nenhuma linha tem valores em todas as variáveis selecionadas", dialogs.Single());
        }

        /// <summary>
        /// Only the first two columns are compared; the third one in the table is ignored by this
        /// call.
        /// </summary>
        [Test]
        public void TwoSampleTTestTest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("Grupo 1", typeof(double));
            table.Columns.Add("Grupo 2", typeof(double));
            table.Columns.Add("Grupo 3", typeof(double));
            table.Rows.Add(47, 48, 46);
            table.Rows.Add(48, 49, 47);
            table.Rows.Add(48, 49, 47);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(50, 51, 49);
            table.Rows.Add(50, 51, 49);
            table.Rows.Add(51, 52, 51);


            List<String> groups = new List<String>();
            groups.Add("Grupo 1");
            groups.Add("Grupo 2");
            groups.Add("Grupo 3");

            TwoSampleTTestTest test = new TwoSampleTTestTest();
            // Grupo 2 equals Grupo 1 plus one, so both variances are 1.5 and the pooled standard
            // error is √(1.5·2/9) ≈ 0.577. A mean difference of 1 then gives |t| ≈ 1.73 on 16 df,
            // with a two-sided p of about 0.10, hence no difference.
            Assert.IsTrue(test.Run(table, groups[0], groups[1]));
            Assert.IsTrue(test.AreEqual);
        }

        /// <summary>
        /// Grupo D holds 48 in seven of nine rows, so the data carry many ties; the expected U of
        /// 31 and p of 0.368 are for nine values per group.
        /// </summary>
        [Test]
        public void MannWhitneyTest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("Grupo A", typeof(double));
            table.Columns.Add("Grupo D", typeof(double));
            table.Rows.Add(47, 48);
            table.Rows.Add(48, 48);
            table.Rows.Add(48, 48);
            table.Rows.Add(49, 48);
            table.Rows.Add(49, 48);
            table.Rows.Add(49, 48);
            table.Rows.Add(50, 48);
            table.Rows.Add(50, 51);
            table.Rows.Add(51, 51);


            List<String> groups = new List<String>();
            groups.Add("Grupo A");
            groups.Add("Grupo D");

            // MannWhitney takes the two columns as an array and is read after construction.
            // ManWhitneyTest below instead runs on a table and picks its two columns by name.
            MannWhitney test = new MannWhitney(table.ToBidimensionalDoubleArray(groups), groups);
            Assert.AreEqual(0.368, Math.Round(test.PValue, 3));
            Assert.AreEqual(31, Math.Round(test.Stat, 0));

            // Groups apart from each other (scipy: p = 0.0004) are reported as different.
            DataTable apart = new DataTable();
            apart.Columns.Add("x", typeof(double));
            apart.Columns.Add("y", typeof(double));
            // x runs from 1 to 9 and y from 11 to 19, so every x lies below every y and the ranks
            // of the two groups do not overlap at all.
            for (int i = 1; i <= 9; i++) apart.Rows.Add(i, i + 10);
            ManWhitneyTest run = new ManWhitneyTest();
            Assert.IsTrue(run.Run(apart, "x", "y"));
            Assert.IsFalse(run.AreEqual);
        }

        [Test]
        public void DescriptiveTableTest()
        {
            // A numeric column with no values still gets its column, counted 0.
            DataTable table = new DataTable();
            table.Columns.Add("Vazia", typeof(double));
            table.Columns.Add("Cheia", typeof(double));
            table.Rows.Add(DBNull.Value, 1);
            table.Rows.Add(DBNull.Value, 3);

            // The column with no values must not make Run fail.
            DescriptiveTable test = new DescriptiveTable();
            Assert.IsTrue(test.Run(table, new List<String> { "Vazia", "Cheia" }));
            // Only the header cell carrying the column name is looked for in the HTML produced by
            // ToHTML from HTMLTable; the count itself is not checked here.
            StringAssert.Contains(">Vazia</th>", test.HTMLTable.ToHTML());
        }

        /// <summary>
        /// Groups of 10 and 20 with clearly different spreads: A1 ranges from 14.7 to 24.2 and A2
        /// from 20.7 to 23.6.
        /// </summary>
        [Test]
        public void WelchTest()
        {
            double[][] columns = new double[][]{
                new double[] { 17.2, 20.9, 22.6, 18.1, 21.7, 21.4, 23.5, 24.2, 14.7, 21.8},
                new double[] { 21.5, 22.8, 21.0, 23.0, 21.6, 23.6, 22.5, 20.7, 23.4, 21.8, 20.7, 21.7, 21.5, 22.5, 23.6, 21.5, 22.5, 23.5, 21.5, 21.8}
                };
            List<String> groups = new List<String>();
            groups.Add("A1");
            groups.Add("A2");

            Welch test = new Welch(columns, groups);
            // The statistic is negative because A1's mean, 206.1/10 = 20.61, is below A2's,
            // 442.7/20 = 22.135. A difference of −1.525 over a standard error near 0.97 gives
            // about −1.57.
            Assert.AreEqual(-1.57, Math.Round(test.Stat, 2));
            Assert.AreEqual(0.149, Math.Round(test.PValue, 3));
        }

        [Test]
        public void FriedmanComEmpatesTest()
        {
            DataTable table = new DataTable();
            table.Clear();
            table.Columns.Add("Grupo A", typeof(double));
            table.Columns.Add("Grupo B", typeof(double));
            table.Columns.Add("Grupo D", typeof(double));
            // Five of the nine rows contain a tie inside the block, between Grupo D and either
            // Grupo A or Grupo B. Grupo D holds 48 in seven rows.
            table.Rows.Add(47, 48, 48);
            table.Rows.Add(48, 49, 48);
            table.Rows.Add(48, 49, 48);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(49, 50, 48);
            table.Rows.Add(50, 51, 48);
            table.Rows.Add(50, 51, 51);
            table.Rows.Add(51, 52, 51);


            List<String> groups = new List<String>();
            groups.Add("Grupo A");
            groups.Add("Grupo B");
            groups.Add("Grupo D");

            FriedmanTest test = new FriedmanTest();
            Assert.IsTrue(test.Run(table, groups));
            // Nine blocks by three columns, so 2 degrees of freedom. The expected statistic
            // includes the effect of the ties (scipy.stats.friedmanchisquare: 12.4516, p 0.001978).
            Assert.AreEqual(0.001978, Math.Round(test.PValue, 6));
            Assert.AreEqual(12.452, Math.Round(test.Stat, 3));
            // With a p-value near 0.002 the three columns are expected to be reported as
            // different.
            Assert.IsFalse(test.AreEqual);
        }
    }
}
