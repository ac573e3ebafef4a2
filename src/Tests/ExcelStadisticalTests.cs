/*
 * Runs several statistical tests (Kruskal-Wallis, Levene, Mann-Whitney, Mauchly, one-way ANOVA and
 * repeated-measures ANOVA) on DataTable columns chosen by name, and reports a p-value, a statistic
 * and a verdict in Portuguese. Each Run method first validates the selection. On the first problem
 * it shows an error MessageBox and returns false. Otherwise it copies the column values into
 * double arrays, hands them to a test object, copies its numbers into the inherited members and
 * appends sentences to Result. The independent-group tests build one array per column and skip
 * empty cells, while the repeated-measures tests build a row-aligned matrix through the table
 * helpers. MannWhitney computes U itself from pooled ranks with a tie-corrected normal
 * approximation, and ResultsTable renders a DataTable as HTML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Accord.Math;
using Accord.Statistics.Testing;
using Accord.Statistics.Distributions.Univariate;
using Oraculo.Global;

namespace Oraculo.Tests
{
    /// <summary>
    /// Kruskal-Wallis test over three or more independent columns; results land in the inherited
    /// PValue, Stat, CriticalValue, AreEqual and Result members.
    /// </summary>
    internal class KruskalWallisTest : StatisticalTest
    {
        /// <summary>
        /// Returns false right after showing an error box, or true once the results are filled.
        /// Every check runs before any value is converted, so a rejected selection leaves the
        /// inherited results untouched.
        /// </summary>
        public bool Run(DataTable data, List<string> varsel)
        {
            if (varsel.Count < 3)
            {
                MessageBox.Show($"É necessário informar pelo menos três variáveis. " +
                    $"Selecione pelo menos três variáveis numéricas e tente novamente.",
                    "Erro ao realizar o Teste de Kruskal-Wallis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Every selected column must be numeric and have at least five non-empty values.
            foreach (string varname in varsel)
            {
                if (!IsNumeric(data.Columns[varname]))
                {
                    MessageBox.Show($"A variável '{varname}' não é numérica. " +
                    $"Informe apenas variáveis numéricas e tente novamente.",
                    "Erro ao realizar o Teste de Kruskal-Wallis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                //Testa se existem pelo menos cinco linhas com valores numéricos
                if (data.CountNumericValuesAt(varname) < 5)
                {
                    MessageBox.Show($"A variável '{varname}' tem menos de cinco observações (linhas). " +
                        $"Informe pelo menos cinco observações/linhas e tente novamente.",
                    "Erro ao realizar o Teste de Kruskal-Wallis",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Builds one array per selected variable, in varsel order, each holding only that
            // column's non-empty cells. Rows are not aligned across columns, which fits
            // independent groups: columns with 6, 5 and 7 filled cells give arrays of lengths 6, 5
            // and 7.
            double[][] samples = new double[varsel.Count][];
            foreach (string varname in varsel)
            {
                List<double> values = new List<double>();
                foreach (DataRow row in data.Rows)
                {
                    if (!row[varname].IsNullOrEquivalent())
                    {
                        values.Add(Convert.ToDouble(row[varname]));
                    }
                }

                samples[varsel.IndexOf(varname)] = values.ToArray();
            }

            var test = new KruskalWallis(samples);
            
            PValue = test.PValue;
            // Stat is stored as an absolute value, so callers never see its sign.
            Stat = Math.Abs(test.Stat);
            CriticalValue = test.CriticalValue;
            // samples.Length is the number of selected variables, reported as the number of
            // groups.
            string output = $"O Teste Kruskal-Wallis para os '{samples.Length}' grupos retornou um p-valor de {PValue.ToString("0.000")}. Portanto, ";
            // The strict greater-than means a p-value of exactly 0.05 falls into the else branch
            // and is reported as a significant difference, with AreEqual false.
            if (PValue > 0.05)
            {
                output += "maior que 0,05. Sendo assim, não existe diferença significativa entre os grupos.";
                AreEqual = true;
            }
            else
            {
                output += "menor ou igual a 0,05. Sendo assim, existe diferença significativa entre os grupos analisados.";
                AreEqual = false;
            }
            // Result is appended to, not cleared, so running the same instance twice keeps both
            // texts.
            Result.Add(output);

            return true;
        }
    }

    internal class LeveneTest : StatisticalTest
    {
        public bool Run(DataTable data, List<string> varsel)
        {
            
            // Levene needs at least two groups and, unlike Kruskal-Wallis, checks no minimum row
            // count per column.
            if (varsel.Count < 2)
            {
                MessageBox.Show($"É necessário informar pelo menos duas variáveis. " +
                    $"Selecione pelo menos duas variáveis numéricas e tente novamente.",
                    "Erro ao realizar o Teste de Levene",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            foreach (string varname in varsel)
            {
                if (!IsNumeric(data.Columns[varname]))
                {
                    MessageBox.Show($"A variável '{varname}' não é numérica. " +
                    $"Informe apenas variáveis numéricas e tente novamente.",
                    "Erro ao realizar o Teste de Levene",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            double[][] samples = new double[varsel.Count][];
            foreach (string varname in varsel)
            {
                List<double> values = new List<double>();
                foreach (DataRow row in data.Rows)
                {
                    if (!row[varname].IsNullOrEquivalent())
                    {
                        values.Add(Convert.ToDouble(row[varname]));
                    }
                }

                samples[varsel.IndexOf(varname)] = values.ToArray();
            }

            // The false argument selects the mean-centred Levene statistic rather than the
            // median-centred one. No CriticalValue is written here, so that member keeps whatever
            // value it already held.
            var test = new Accord.Statistics.Testing.LeveneTest(samples, false);
            PValue = test.PValue;
            Stat = Math.Abs(test.Statistic);
            string output = $"O Teste de Levene para os '{samples.Length}' grupos retornou um p-valor de {PValue.ToString("0.000")}. Portanto, ";
            // Same boundary as Kruskal-Wallis: a p-value of exactly 0.05 is reported as unequal
            // variances.
            if (PValue > 0.05)
            {
                output += "maior que 0,05. Sendo assim, os grupos possuem a mesma variância.";
                AreEqual = true;
            }
            else
            {
                output += "menor ou igual a 0,05. Os grupos não possuem a mesma variância.";
                AreEqual = false;
            }
            Result.Add(output);

            return true;
        }
    }

    /// <summary>
    /// Mann-Whitney U test for two independent samples, computed by hand from pooled ranks with
    /// averaged ties, rank sums, U and a two-sided normal-approximation p-value with tie
    /// correction. All work happens in the constructor, so the properties are ready as soon as the
    /// object exists.
    /// </summary>
    class MannWhitney
    {
        public double PValue
        {
            get;
            private set;
        }

        public double Stat
        {
            get;
            private set;
        }

        /// <summary>
        /// Receives the Z score of U, not a tabulated critical value.
        /// </summary>
        public double CriticalValue { get;  set; }

        /// <summary>
        /// initialize reads only samples[0] and samples[1]; any further arrays are ignored.
        /// </summary>
        public MannWhitney(double[][] samples, List<string> varnames)
        {
            initialize(samples, varnames);
        }

        /// <summary>
        /// Packs the two samples into the jagged form that initialize expects.
        /// </summary>
        public MannWhitney(double[] sample1, double[] sample2, string var1, string var2)
        {
            double[][] samples = new double[2][];
            samples[0] = sample1;
            samples[1] = sample2;
            List<string> varnames = new List<string>();
            varnames.Add(var1);
            varnames.Add(var2);

            initialize(samples, varnames);
        }

        /// <summary>
        /// The steps depend on each other: ranks are indexed by position in the sorted pooled
        /// array, and the rank sums look values up in that same array.
        /// </summary>
        private void initialize(double[][] samples, List<string> varnames)
        {
            //1. Calcular os ranks na hora e pegar em cada grupo
            var ordenadosJunto = samples[0].ToList().Concat(samples[1].ToList());
            // Sorting puts equal values next to each other, which both tie loops below rely on.
            var ordenados = ordenadosJunto.ToArray();
            Array.Sort(ordenados);

            //2. Criar novo array de ranks
            double[] ranks = new double[ordenados.Length];

            // i advances inside the body by the length of each tie run, so every position in a run
            // gets the averaged rank exactly once. Example: sorted [3, 5, 5, 8] gives ranks [1,
            // 2.5, 2.5, 4].
            for (int i = 0; i < ordenados.Length;)
            {
                // Collects every position holding the same value as ordenados[i]. Because the
                // array is sorted and i always sits at the start of a run, the count equals the
                // run length. Each pass scans the whole array.
                int[] samesForIndex = Enumerable.Range(0, ordenados.Length).Where(x => ordenados[x] == ordenados[i]).ToArray();
                if (samesForIndex.Length > 1)
                {
                    var ranksPos = mediapos(i + 1, samesForIndex.Length);
                    for (int k = 0; k < samesForIndex.Length; k++)
                    {
                        ranks[i] = ranksPos;
                        ++i;
                    }
                }
                else
                {
                    ranks[i] = i + 1;
                    ++i;
                }
            }

            int n1 = samples[0].Length;
            int n2 = samples[1].Length;
            int n = n1 + n2;

            //3. Soma dos postos
            double[] Wxy = new double[2];
            Wxy[0] = 0;
            Wxy[1] = 0;
            for (int i = 0; i < n1; i++)
            {
                // Array.IndexOf returns the first position of a value, and every position in a tie
                // run shares the same averaged rank, so that first position gives the right rank.
                // Example: samples [3, 5] and [5, 8] give rank sums 1 + 2.5 = 3.5 and 2.5 + 4 =
                // 6.5.
                Wxy[0] += ranks[Array.IndexOf(ordenados, samples[0][i])];
            }

            for (int i = 0; i < n2; i++)
            {
                Wxy[1] += ranks[Array.IndexOf(ordenados, samples[1][i])];
            }

            //4. Estatísticas U e menor valor
            double U1 = n1 * n2 + n1 * ((n1 + 1) / 2f) - Wxy[0];
            double U2 = n1 * n2 + n2 * ((n2 + 1) / 2f) - Wxy[1];
            
            // U1 = n1·n2 + n1(n1+1)/2 − W1, and U1 + U2 always equals n1·n2. In the example, U1 =
            // 4 + 3 − 3.5 = 3.5 and U2 = 4 + 3 − 6.5 = 0.5, so U = 0.5, while mU = 4 / 2 = 2.
            double U = System.Math.Min(U1, U2);

            //5. Média e desvio padrão da distribuição amostral de U
            double mU = (double)n1 * n2 / 2f;
            // varU ends up holding a square root, i.e. a standard deviation, which is the form Z
            // and the NormalDistribution below take.
            double varU;

            //5.2. Fator de correção V caso houver empates
            
            //5.2.1. Checando quais grupos de empates existem
            List<int> sames = new List<int>();
            // Records the length of each tie run. The inner loop counts from i onward, which on
            // the sorted array is the run starting at i, and i then jumps past it. Example: [3, 5,
            // 5, 8] gives sames = [2]; values without ties add nothing.
            for (int i = 0; i < ordenados.Length; i++)
            {
                int samesForIndex = 0;
                for (int j = i; j < ordenados.Length; j++)
                {
                    if (ordenados[i] == ordenados[j])
                    {
                        samesForIndex++;
                    }
                }

                if (samesForIndex > 1)
                {
                    sames.Add(samesForIndex);
                    i += samesForIndex - 1;
                }
            }
           
            double N = n1 + n2;
            // N is a double, so n1·n2 / (N(N − 1)) is not integer division.
            double theFirstCorrectionOfV = (n1 * n2) / (N * (N - 1));
            double SecondInsideParentesysOfTheSecondCorrectionOfV = ((Math.Pow(N, 3) - N) / 12);
            double SecondInsideParentesysOfTheThirdCorrectionOfV = 0;
            for (int i = 0; i < sames.Count; i++)
            {
                // Each tie run of length t subtracts (t³ − t)/12; the run of two in the example
                // contributes 0.5.
                SecondInsideParentesysOfTheThirdCorrectionOfV += (Math.Pow(sames[i], 3) - sames[i]) / 12;

            }
            // Computes sqrt(n1·n2 / (N(N − 1)) · ((N³ − N)/12 − Σ(t³ − t)/12)). Example with N = 4
            // and n1 = n2 = 2: sqrt(4/12 · (5 − 0.5)) = sqrt(1.5) ≈ 1.225. With no ties this
            // reduces to sqrt(n1·n2·(N + 1)/12).
            double theThirdCorrectionOfV = Math.Sqrt(theFirstCorrectionOfV * (SecondInsideParentesysOfTheSecondCorrectionOfV - SecondInsideParentesysOfTheThirdCorrectionOfV));
            //5.3
            varU = theThirdCorrectionOfV;



            //6. Estatística Z
            double Z = (U - mU) / varU;

            //7. P-Valor
            Stat = U;
            // In the example, Z = (0.5 − 2) / 1.225 ≈ −1.22.
            CriticalValue = Z;
            // The distribution has mean mU and standard deviation varU, so evaluating it at U is
            // equivalent to evaluating Z on a standard normal.
            NormalDistribution normal = new NormalDistribution(mU, varU);
            double zTransformationD = normal.DistributionFunction(U);
            double zTransformationDc = normal.ComplementaryDistributionFunction(U);
            double zTransformationD1 = System.Math.Min(zTransformationD, zTransformationDc);
            // Takes twice the smaller tail for a two-sided p-value, capped at 1 for the case where
            // U sits exactly at the mean and both tails are 0.5. For Z ≈ −1.22 this is about 2 ×
            // 0.111 ≈ 0.22.
            PValue = System.Math.Min(2 * zTransformationD1, 1);
        }

        /// <summary>
        /// Returns the average of the 1-based positions pos through pos + qtde − 1, which equals
        /// pos + (qtde − 1)/2. Example: mediapos(2, 2) = (2 + 3)/2 = 2.5. Dividing by a double
        /// keeps the half.
        /// </summary>
        private double mediapos(int pos, int qtde)
        {
            int pnext = pos;
            for (int i = 1; i < qtde; i++)
            {
                pnext = pnext + (pos + i);
            }

            return pnext / (double)qtde;
        }
    }

    /// <summary>
    /// Reads two columns, runs MannWhitney on them and writes the verdict text.
    /// </summary>
    internal class ManWhitneyTest : StatisticalTest
    {
        public bool Run(DataTable data, string var1, string var2)
        {
            // var1 is checked before var2, so only the first failing column is reported.
            if (!IsNumeric(data.Columns[var1]))
            {
                MessageBox.Show($"A variável '{var1}' não é numérica. Informe uma variável numérica e tente novamente.",
                        "Erro ao realizar teste", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!IsNumeric(data.Columns[var2]))
            {
                MessageBox.Show($"A variável '{var2}' não é numérica. Informe uma variável numérica e tente novamente.",
                        "Erro ao realizar teste", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            List<double> grp1Values = new List<double>();
            List<double> grp2Values = new List<double>();

            // Both columns are read in the same pass but filtered independently, so the arrays can
            // differ in length and are not paired by row.
            for (int i = 0; i < data.Rows.Count; i++)
            {
                if (!data.Rows[i][var1].IsNullOrEquivalent())
                {
                    grp1Values.Add(Convert.ToDouble(data.Rows[i][var1]));
                }

                if (!data.Rows[i][var2].IsNullOrEquivalent())
                {
                    grp2Values.Add(Convert.ToDouble(data.Rows[i][var2]));
                }
            }

            double[] grp1Array = grp1Values.ToArray();
            double[] grp2Array = grp2Values.ToArray();

            var test = new MannWhitney(grp1Array, grp2Array, var1, var2);
            PValue = test.PValue;
            Stat = Math.Abs(test.Stat);
            // The Z value held in MannWhitney.CriticalValue is not carried over; CriticalValue is
            // set to 0 here.
            CriticalValue = 0;

            Result.Add($"O teste escolhido foi o não pareado. Para dados não paramétricos " +
                $"(que não seguem a distribuição normal), não pareados, e com dois grupos utiliza-se o Teste de Mann-Whitney.");

            // This text begins with a "<p>" tag, unlike the other outputs in this file.
            string output = $"<p>O resultado obtido no Teste de Mann-Whitney para " +
                $"as variáveis foi um p-valor de {PValue.ToString("0.000")}. Portanto, ";
            // Here the test is p < 0.05, so a p-value of exactly 0.05 counts as no difference
            // (AreEqual true), which is the opposite boundary from Kruskal-Wallis and Levene.
            if (PValue < 0.05)
            {
                output += $"menor que 0,05. Sendo assim, para um nível de confiança de 95%, " +
                    $"pode-se dizer que existe diferença significativa para os dados analisados. ";
                AreEqual = false;
            }
            else
            {
                output += $"maior que 0,05. Sendo assim, para um nível de confiança de 95%, " +
                    $"pode-se dizer que não existe diferença significativa para os dados analisados. ";
                AreEqual = true;
            }
            Result.Add(output);

            return true;
        }
    }

    /// <summary>
    /// Mauchly sphericity check on three or more paired columns. The verdict goes to AreSpherical,
    /// and this class does not set AreEqual.
    /// </summary>
    internal class MauchlyTest : StatisticalTest
    {
        public bool AreSpherical { get; private set; }

        public bool Run(DataTable data, List<string> varsel)
        {
            if (varsel.Count < 3)
            {
                MessageBox.Show($"É necessário informar pelo menos três variáveis. " +
                    $"Selecione pelo menos três variáveis numéricas e tente novamente.",
                    "Erro ao realizar o Teste de Mauchly",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            foreach (string varname in varsel)
            {
                if (!IsNumeric(data.Columns[varname]))
                {
                    MessageBox.Show($"A variável '{varname}' não é numérica. " +
                        $"Informe apenas variáveis numéricas e tente novamente.",
                        "Erro ao realizar o Teste de Mauchly",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                //Testa se existem pelo menos três linhas com valores numéricos
                if (data.CountNumericValuesAt(varname) < 3)
                {
                    MessageBox.Show($"A variável '{varname}' tem menos de três observações (linhas). " +
                        $"Informe pelo menos três observações/linhas e tente novamente.",
                      "Erro ao realizar o Teste de Mauchly",
                      MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // Unlike the independent tests, the values come as one row-aligned matrix built by the
            // table helpers from the rows listed by GetEmptyRowsList, so the test sees paired
            // observations.
            var emptyRows = data.GetEmptyRowsList(varsel);
            var samples = data.ToBidimensionalDoubleArray(varsel, emptyRows);

            var test = new Accord.Statistics.Testing.Mauchly(samples, varsel);
            PValue = test.PValue;
            Stat = Math.Abs(test.Stat);
            // Uses the same p > 0.05 rule as the text below, so a p-value of exactly 0.05 counts
            // as not spherical.
            AreSpherical = PValue > 0.05;

            string output = $"O Teste de Mauchly para os '{samples.Length}' grupos retornou um p-valor de {PValue.ToString("0.000")}. Portanto, ";
            if (PValue > 0.05)
            {
                output += "maior que 0,05. Sendo assim, os grupos possuem simetria composta ou esférica, possuindo a mesma distribuição de valores.";
            }
            else
            {
                output += "menor ou igual a 0,05. Os grupos não possuem simetria composta ou esférica, não apresentando a mesma distribuição de valores.";
            }
            Result.Add(output);

            return true;
        }
    }

    /// <summary>
    /// One-way ANOVA for independent groups. It also exposes the results-table text and the Bartlet
    /// object taken from the same OneWayAnova run.
    /// </summary>
    internal class OneWayAnovaTest : StatisticalTest
    {
        public Bartlet BartletTest { get; set; }

        public Bonferroni BonferroniTest { get; set; }

        public string ANOVAResultsTable { get; private set; }

        private bool HasCorrection { get; set; }

        private double Correction { get; set; }

        /// <summary>
        /// Sets the correction flag and value, then delegates. HasCorrection stays true on this
        /// instance, so later calls to the two-argument Run also pass Correction.
        /// </summary>
        public bool Run(DataTable data, List<string> varsel, double correction)
        {
            HasCorrection = true;
            Correction = correction;
            return this.Run(data, varsel);
        }

        /// <summary>
        /// Checks only that each column is numeric; there is no minimum on the number of variables
        /// or rows here.
        /// </summary>
        public bool Run(DataTable data, List<string> varsel)
        {
            foreach (string varname in varsel)
            {
                if (!IsNumeric(data.Columns[varname]))
                {
                    MessageBox.Show($"A variável '{varname}' não é numérica. " +
                    $"Informe apenas variáveis numéricas e tente novamente.",
                    "Erro ao realizar ANOVA",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            //cria array de array duplo que contém todas as linhas de cada coluna, pula se a linha for vazia
            double[][] samples = new double[varsel.Count][];
            foreach (string varname in varsel)
            {
                List<double> values = new List<double>();
                foreach (DataRow row in data.Rows)
                {
                    if (!row[varname].IsNullOrEquivalent())
                    {
                        values.Add(Convert.ToDouble(row[varname]));
                    }
                }

                samples[varsel.IndexOf(varname)] = values.ToArray();
            }

            //teste de ONE-WAY: INDEPENDENTE/NÃO PAREADO, DUAS AMOSTRAS + NORMAL -> AMOSTRAS PARAMÉTRICAS
            OneWayAnova test;
            // Which OneWayAnova constructor is used depends on HasCorrection, which only the
            // three-argument Run sets.
            if (HasCorrection)
            {
                test = new OneWayAnova(samples, Correction);
            }
            else
            {
                test = new OneWayAnova(samples);
            }
            
            PValue = test.FTest.PValue;
            Stat = Math.Abs(test.FTest.Statistic);
            CriticalValue = test.FTest.CriticalValue;
            ANOVAResultsTable = test.ANOVAResultsTable;
            // Bartlet comes from the same OneWayAnova instance, so it describes the same samples.
            BartletTest = test.Bartlet;

            Result.Add($"O teste escolhido foi o não pareado. Para dados paramétricos " +
                $"(distribuição normal), não pareados, e com mais de dois grupos utiliza-se o Teste ANOVA.");

            string output = $"O resultado obtido no Teste ANOVA foi um p-valor de {PValue.ToString("0.000")}. Portanto, ";
            // Same p < 0.05 boundary as Mann-Whitney: a p-value of exactly 0.05 is reported as no
            // difference.
            if (PValue < 0.05)
            {
                output += $"menor que 0,05. Sendo assim, para um nível de confiança de 95%, " +
                    $"pode-se dizer que existe diferença significativa para os dados analisados. ";
                AreEqual = false;
            }
            else
            {
                output += $"maior que 0,05. Sendo assim, para um nível de confiança de 95%, " +
                    $"pode-se dizer que não existe diferença significativa para os dados analisados. ";
                AreEqual = true;
            }
            Result.Add(output);

            return true;
        }

    }

    /// <summary>
    /// Repeated-measures ANOVA over paired columns, with the same correction-overload pattern as
    /// OneWayAnovaTest, including the flag staying set.
    /// </summary>
    internal class RepeatedMeasuresAnovaTest : StatisticalTest
    {

        public string ANOVAResultsTable { get; private set; }

        private bool HasCorrection { get; set; }

        private double Correction { get; set; }

        public bool Run(DataTable data, List<string> varsel, double correction)
        {
            HasCorrection = true;
            Correction = correction;
            return this.Run(data, varsel);
        }

        public bool Run(DataTable data, List<string> varsel)
        {
            foreach (string varname in varsel)
            {
                if (!IsNumeric(data.Columns[varname]))
                {
                    MessageBox.Show($"A variável '{varname}' não é numérica. " +
                    $"Informe apenas variáveis numéricas e tente novamente.",
                    "Erro ao realizar ANOVA",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            var emptyRows = data.GetEmptyRowsList(varsel);
            var samples = data.ToBidimensionalDoubleArray(varsel, emptyRows);
            // An empty first array is reported as no complete row, and the method stops before the
            // ANOVA object is built.
            if (samples[0].Length == 0)
            {
                MessageBox.Show($"Nenhuma linha tem valores em todas as variáveis selecionadas. " +
                    $"Informe pelo menos uma linha completa e tente novamente.",
                    "Erro ao realizar ANOVA",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //teste de ONE-WAY: PAREADO, DUAS AMOSTRAS + NORMAL -> AMOSTRAS PARAMÉTRICAS
            RepeatedMeasuresAnova test;
            // The constructor choice follows HasCorrection, as in OneWayAnovaTest.
            if (HasCorrection)
            {
                test = new RepeatedMeasuresAnova(samples, Correction);
            }
            else
            {
                test = new RepeatedMeasuresAnova(samples);
            }

            PValue = test.FTest.PValue;
            Stat = Math.Abs(test.FTest.Statistic);
            CriticalValue = test.FTest.CriticalValue;
            ANOVAResultsTable = test.ANOVAResultsTable;

            Result.Add($"O teste escolhido foi o pareado. Para dados paramétricos " +
                $"(distribuição normal), pareados, e com mais de dois grupos utiliza-se o Teste ANOVA para medidas repetidas.");

            string output = $"O resultado obtido no Teste ANOVA para medidas repetidas" +
                $" foi um p-valor de {PValue.ToString("0.000")}. Portanto, ";
            // Uses the p < 0.05 boundary, so a p-value of exactly 0.05 yields AreEqual true.
            if (PValue < 0.05)
            {
                output += $"menor que 0,05. Sendo assim, para um nível de confiança de 95%, " +
                    $"pode-se dizer que existe diferença significativa para os dados analisados. ";
                AreEqual = false;
            }
            else
            {
                output += $"maior que 0,05. Sendo assim, para um nível de confiança de 95%, " +
                    $"pode-se dizer que não existe diferença significativa para os dados analisados. ";
                AreEqual = true;
            }
            Result.Add(output);

            return true;
        }
    }

    /// <summary>
    /// Pairs a title with a DataTable and renders the table as plain HTML. ToHTML is virtual, so
    /// subclasses can replace the markup.
    /// </summary>
    public class ResultsTable
    {
        public string Title { get; set; }

        public DataTable Data { get; set; }

        public ResultsTable()
        {
            Title = "";
            Data = new DataTable();
        }

        public ResultsTable(string title)
        {
            this.Title = title;
            Data = new DataTable();
        }

        /// <summary>
        /// Stores the given DataTable by reference, so AddColumn and later edits also change the
        /// caller's table.
        /// </summary>
        public ResultsTable(string title, DataTable data)
        {
            this.Title = title;
            this.Data = data;
        }

        /// <summary>
        /// DataTable.Columns.Add throws if a column with the same name already exists.
        /// </summary>
        public void AddColumn(string name, Type type)
        {
            Data.Columns.Add(name, type);
        }

        /// <summary>
        /// Builds one header row, then one row per data row, in column order. Int32 and Double
        /// columns are right-aligned in both the header and the cells.
        /// </summary>
        public virtual string ToHTML()
        {
            var table = "<table>";

            table += "<tr>";
            for (int col = 0; col < Data.Columns.Count; col++)
            {
                Type colType = Data.Columns[col].DataType;
                // Only Int32 and Double count as numeric for alignment; other numeric types such
                // as Decimal are left-aligned.
                if (colType == typeof(Int32) || colType == typeof(Double))
                {
                    table += $"<th style='font-weight:bold; text-align:right;'>{Data.Columns[col].ColumnName}</th>";
                }
                else
                {
                    table += $"<th style='font-weight:bold;'>{Data.Columns[col].ColumnName}</th>";
                }
            }

            table += "</tr>";

            for (int row = 0; row < Data.Rows.Count; row++)
            {
                table += "<tr>";
                for (int col = 0; col < Data.Columns.Count; col++)
                {
                    Type colType = Data.Columns[col].DataType;
                    if (colType == typeof(Int32))
                    {
                        table += $"<td style='text-align:right;'>{Data.Rows[row][col]}</td>";
                    }
                    else if (colType == typeof(Double))
                    {
                        // Formats Double cells with "0.000" in the current culture, so 1.23456
                        // prints as 1.235, or 1,235 under a comma-decimal culture.
                        table += $"<td style='text-align:right;'>{Data.Rows[row][col]:0.000}</td>";
                    }
                    else
                    {
                        table += $"<td>{Data.Rows[row][col]}</td>";
                    }
                }
                table += "</tr>";
            }
            table += "</table>";
            return table;
        }
    }
}
