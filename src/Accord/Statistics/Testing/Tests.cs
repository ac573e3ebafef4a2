/*
 * Runs a set of group-comparison tests and related quantities on samples stored as jagged arrays,
 * one inner array per group: Bartlett's variance test, Bonferroni pairwise t comparisons, a
 * rank-sum least-significant-difference table, Friedman and Kruskal–Wallis rank tests, Mauchly's
 * sphericity test with Greenhouse–Geisser and Huynh–Feldt epsilons, a repeated-measures ANOVA and
 * Welch's two-sample t test. The constructors that take data compute at once and leave their
 * results in properties or DataTables. In the repeated-measures classes, samples[j][i] is row i
 * under condition j, and the row count comes from the first group's length. HuynhFeldtEpsilon
 * takes a Greenhouse–Geisser value as input, and RepeatedMeasuresAnova can scale its degrees of
 * freedom by a supplied correction factor.
 */
using Accord.Statistics.Distributions.Univariate;
using Accord.Statistics.Testing;
using ExcelDataReader;
using MySql.Data.MySqlClient;
using Oraculo.Global;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Accord.Statistics.Testing
{
    using Math = System.Math;
    using Matrix = Accord.Math.Matrix;

    /// <summary>
    /// Bartlett's test for equal variances across groups: a log-variance statistic M is divided by
    /// a correction C and compared with the 95% quantile of a chi-square distribution with k−1
    /// degrees of freedom.
    /// </summary>
    internal class Bartlet
    {
        /// <summary>
        /// True when M/C falls strictly below the chi-square critical value, meaning equal
        /// variances are not rejected at the 5% level.
        /// </summary>
        public bool AreEqual { get; set; }

        public double M { get; private set; }

        public double C { get; private set; }

        public double MC { get; private set; }

        /// <summary>
        /// Leaves all results at zero and false until Run is called.
        /// </summary>
        public Bartlet()
        {
            this.M = this.C = this.MC = 0;
            this.AreEqual = false;
        }

        public Bartlet(double[][] samples, double glEG, double glNG, double qmEG)
        {
            this.Run(samples, glEG, glNG, qmEG);
        }


        /// <summary>
        /// glNG and qmEG enter M as the pooled degrees of freedom and the pooled variance. One glEG
        /// is applied to every group, so the formula assumes groups of equal size. Always returns
        /// true.
        /// </summary>
        public bool Run(double[][] samples, double glEG, double glNG, double qmEG)
        {
            // Quantidade de amostras
            int len = samples.Length - 1;
            // Vetor para armazenar os glEG*Math.Log(si)
            double[] si = new double[len + 1];
            double X2;

            // len is one less than the number of groups, so it works as k−1 in C and in the
            // chi-square degrees of freedom, while the <= bound still visits every group.
            for (int i = 0; i <= len; i++)
            {
                double variancia = Measures.Variance(samples[i]);
                // A group with zero variance makes Math.Log return negative infinity, which drives
                // M to positive infinity.
                si[i] = glEG * Math.Log(variancia);
            }
            this.M = glNG * Math.Log(qmEG) - si.Sum();
            // glEG is each group's degrees of freedom. Example: 3 groups, glEG=4, glNG=12 gives
            // C = 1 + (1/6)(3/4 - 1/12) ≈ 1.111.
            this.C = 1 + (1.0 / (3 * len)) * (samples.Length / glEG - 1.0 / glNG);
            this.MC = M / C;
            // Built fresh for each run because its degrees of freedom depend on the group count.
            X2 = (new ChiSquareDistribution(len)).InverseDistributionFunction(0.95);
            this.AreEqual = this.MC < X2;
            return true;
        }
    }

    /// <summary>
    /// Pairwise mean comparisons using a pooled variance with a Bonferroni adjustment, written row
    /// by row into ResultsTable, with the significant pairs also listed in DiffList.
    /// </summary>
    internal class Bonferroni
    {
        public DataTable ResultsTable { get; set; }

        public List<string> DiffList { get; set; }

        /// <summary>
        /// The column order matters: getPValorFromDiferencas reads the label from column 0 and the
        /// p-value from column 1.
        /// </summary>
        public Bonferroni(double[][] samples, List<string > varnames)
        {
            this.ResultsTable = new DataTable();
            this.ResultsTable.Columns.Add("Diferenças", typeof(string));
            this.ResultsTable.Columns.Add("p-valor", typeof(double));
            this.ResultsTable.Columns.Add("Estatística de teste", typeof(double));
            this.ResultsTable.Columns.Add("Valor crítico", typeof(double));
            this.Run(samples, varnames);
        }

        /// <summary>
        /// Linear search on the pair label. The first matching row wins, and 0.0 is returned when
        /// no row has that label.
        /// </summary>
        public double getPValorFromDiferencas(string d)
        {
            for (int i = 0; i < ResultsTable.Rows.Count; i++)
            {
                if (ResultsTable.Rows[i].Field<string>(0) == d)
                {
                    return ResultsTable.Rows[i].Field<double>(1);
                }
            }
            return 0.0;
        }
        public bool Run(double[][] samples, List<string> varnames)
        {
            // Número de amostras
            int nAmostras = samples.Length;
            int N = 0;
            // Média das amostras
            double[] X = new double[nAmostras];
            // N collects the total count across all groups, which is needed for the pooled degrees
            // of freedom.
            for (int i = 0; i < nAmostras; i++)
            {
                N = N + samples[i].Length;
                X[i] = Measures.Mean(samples[i]);
            }
            // Graus de liberdade dentro das amostras
            double I = N - nAmostras;

            // Variancia empilhada
            double[] a = new double[nAmostras];
            // Sums each group's squared deviations from its own mean, so the pooled variance below
            // is the within-group mean square.
            for (int i = 0; i < nAmostras; i++)
            {
                double curSize = samples[i].Length;
                for (int j = 0; j < curSize; j++)
                {
                    a[i] += Math.Pow((samples[i][j] - X[i]), 2);
                }
            }
            // Divides by I = N − k, the within-group degrees of freedom. Example: 3 groups of 5
            // give I = 12.
            double variancia = a.Sum() / I;

            // Número de comparações usando 5%
            double nComparacoes = nAmostras * (nAmostras - 1) / 2.0;
            double alfa = 0.025 / nComparacoes;
            TDistribution studT = new TDistribution(I);
            double valorCritico = studT.InverseDistributionFunction(1.0 - alfa);
            this.DiffList = new List<string>();

            // The combination indices are used minus one, so they are taken as 1-based. Each
            // unordered pair appears once.
            foreach (var c in Combinatorics.Combinations(2, nAmostras))
            {
                string DiferencasTitulos = string.Format("{0} - {1}", varnames[c[0] - 1], varnames[c[1] - 1]);
                double DiferencasFinal = Math.Abs(X[c[0]-1] - X[c[1]-1]);
                // The signed mean difference goes into the "statistic" column, while the t value
                // below uses the absolute difference.
                double statistic = X[c[0] - 1] - X[c[1] - 1];
                double n1 = samples[c[0]-1].Length;
                double n2 = samples[c[1]-1].Length;
                // t = |mean1 − mean2| / sqrt(s²(1/n1 + 1/n2)), using the pooled variance, so
                // unequal group sizes are handled.
                double t = DiferencasFinal / Math.Sqrt(variancia * (1.0 / n1 + 1.0 / n2));


                // Utilizar DF de distribuição T de student
                double pvalor = (1 - studT.DistributionFunction(t)) * 2 * nComparacoes;

                // Multiplying the two-sided p by the number of comparisons can exceed 1, so it is
                // capped.
                if (pvalor > 1)
                {
                    pvalor = 1;
                }
                DataRow dr = this.ResultsTable.NewRow();
                dr[0] = DiferencasTitulos;
                dr[1] = pvalor;
                dr[2] = statistic;
                dr[3] = valorCritico;
                this.ResultsTable.Rows.Add(dr);
                // The threshold applies to the adjusted p-value, so DiffList holds the pairs that
                // stay significant after the Bonferroni correction.
                if (pvalor < 0.05)
                {
                    this.DiffList.Add(DiferencasTitulos);
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Compares every pair of rank sums against one minimum significant difference and records
    /// whether each pair differs.
    /// </summary>
    internal class DMS
    {
        public DataTable ResultsTable { get; set; }

        public DMS(int k, int n, List<string> varnames, double[] ranksum)
        {
            this.ResultsTable = new DataTable();
            this.ResultsTable.Columns.Add("Grupos comparados", typeof(string));
            this.ResultsTable.Columns.Add("Diferença", typeof(double));
            this.ResultsTable.Columns.Add("DMS", typeof(double));
            this.ResultsTable.Columns.Add("São diferentes?", typeof(string));
            this.initialize(k, n, varnames, ranksum);
        }

        /// <summary>
        /// k is the number of groups and n the number of blocks. The ranksum entries must follow
        /// the order of varnames.
        /// </summary>
        public void initialize(int k, int n, List<string> varnames, double[] ranksum)
        {
            int size = varnames.Count;
            // Example: k=3 and n=10 give 0.05/6 ≈ 0.00833, |z| ≈ 2.394, and sqrt(10·3·4/6) =
            // sqrt(20) ≈ 4.472, so the limit is ≈ 10.71.
            double RmedLimit = Math.Abs(Accord.Math.Normal.Inverse(0.05 / (k * (k - 1)))) * Math.Sqrt(n * k * (k + 1) / 6.0);
            // The pairs come from varnames.Count, not from k, so the list of names sets how many
            // rows are produced.
            foreach (var c in Combinatorics.Combinations(2, size))
            {
                DataRow dr = this.ResultsTable.NewRow();
                dr[0] = (varnames[c[0] - 1] + " - " + varnames[c[1] - 1]);
                double dif = Math.Abs(ranksum[c[0] - 1] - ranksum[c[1] - 1]);
                dr[1] = (dif);
                dr[2] = (RmedLimit.ToString("0.000"));
                // A difference equal to the limit counts as different.
                dr[3] = (dif < RmedLimit ? "Não" : "Sim");
                this.ResultsTable.Rows.Add(dr);
            }
        }
    }

    /// <summary>
    /// Friedman test for k related groups over n blocks. Each block's values are ranked across
    /// groups with averaged ties, and the statistic is referred to a chi-square distribution with
    /// k−1 degrees of freedom.
    /// </summary>
    internal class Friedman
    {
        public double PValue { get; private set; }

        public double Stat { get; private set; }

        public double CriticalValue { get; set; }

        public Friedman(double[][] samples, List<string> varnames)
        {
            this.initialize(samples, varnames);
        }
        private void initialize(double[][] samples, List<string> varnames)
        {
            int k = samples.Length;
            // The block count comes from the first group, so every group must have at least that
            // many values.
            int n = samples[0].Length;
            bool hasempate = false;
            // Valores ranqueados
            double[][] toRank = new double[n][];
            // Para cada amostra, lista de valores
            for (int i = 0; i < n; i++)
            {
                // Gathers block i across all groups and sorts it ascending to assign ranks 1..k.
                List<double> valores = new List<double>();
                for (int j = 0; j < k; j++)
                {
                    valores.Add(samples[j][i]);
                }
                valores.Sort();
                double curposition = 0;
                double[] curToRank = new double[k];
                for (int j = 0; j < k; j++)
                {
                    curposition++;
                    curToRank[j] = curposition;
                    // Because the list is sorted, equal values sit next to each other and j lands
                    // on the first of them. A run of length 2 at positions 2–3 gets rank 2.5 for
                    // both entries, and then j and curposition skip past the run.
                    int[] equals = Enumerable.Range(0, valores.Count).Where(x => valores[x] == valores[j]).ToArray();
                    if (equals.Length > 1)
                    {
                        hasempate = true;
                        // Convert.ToInt16 requires the rank position to stay within the Int16
                        // range.
                        double meanequals = this.mediapos(Convert.ToInt16(curposition), equals.Length);
                        for (int x = 0; x < equals.Length; x++)
                        {
                            curToRank[x + j] = meanequals;
                        }
                        j += (equals.Length - 1);
                        curposition += (equals.Length - 1);
                    }
                }


                // Atribui os valores a toRank
                for (int j = 0; j < k; j++)
                {
                    if (toRank[i] == null)
                    {
                        toRank[i] = new double[k];
                    }
                    // Maps each original value back to a rank by the first sorted index holding
                    // that value, so tied values all receive the shared average rank. Example: row
                    // (5,7,7) gives ranks (1, 2.5, 2.5).
                    int pos = Enumerable.Range(0, valores.Count).First(x => valores[x] == samples[j][i]);
                    toRank[i][j] = curToRank[pos];
                }
            }
            // With ties, the tie-aware form is used: (k−1)·Σ(R_j − n(k+1)/2)² / (Σr² −
            // kn(k+1)²/4), where R_j is the rank sum of group j.
            if (hasempate)
            {
                double[] curSum = new double[k];
                double[] power = new double[k];
                double[] b = new double[k];
                for (int j = 0; j < k; j++)
                {
                    for (int i = 0; i < n; i++)
                    {
                        curSum[j] += toRank[i][j];
                        power[j] += Math.Pow(toRank[i][j], 2);
                    }
                    b[j] = Math.Pow(curSum[j] - n * ((k + 1) / 2.0), 2);
                }
                // ∑r2
                double r2 = Matrix.Sum(power);
                // Correção de continuidade
                double c = (k * n * Math.Pow((k + 1.0), 2) / 4.0);
                // Σr² replaces the tie-free constant nk(k+1)(2k+1)/6, which accounts for the
                // averaged ranks.
                Stat = (k - 1.0) * (Matrix.Sum(b) / (r2 - c));

            }
            else
            {
                // The tie-free branch re-ranks into a k×n layout, one array per group.
                toRank = null;
                double[][] toRank2 = new double[k][];
                for (int i = 0; i < n; i++)
                {
                    List<double> valores = new List<double>();
                    for (int j = 0; j < k; j++)
                    {
                        valores.Add(samples[j][i]);
                    }
                    valores.Sort();
                    // Descending ranks turn each rank r into k+1−r. That maps each rank sum R to
                    // n(k+1)−R and leaves ΣR² over the groups unchanged, so the statistic matches
                    // ascending ranking.
                    valores.Reverse();
                    double curposition = 0;
                    double[] curToRank = new double[k];
                    for (int j = 0; j < k; j++)
                    {
                        curposition++;
                        curToRank[j] = curposition;
                        int[] equals = Enumerable.Range(0, valores.Count).Where(x => valores[x] == valores[j]).ToArray();
                        if (equals.Length > 1)
                        {
                            double meanequals = this.mediapos(Convert.ToInt16(curposition), equals.Length);
                            for (int x = 0; x < equals.Length; x++)
                            {
                                curToRank[x + j] = meanequals;
                            }
                            j += (equals.Length - 1);
                            curposition += (equals.Length - 1);
                        }
                    }


                    // Atribui os valores a toRank
                    for (int j = 0; j < k; j++)
                    {
                        if (toRank2[j] == null)
                        {
                            toRank2[j] = new double[n];
                        }
                        int pos = Enumerable.Range(0, valores.Count).First(x => valores[x] == samples[j][i]);
                        toRank2[j][i] = curToRank[pos];
                    }
                }
                // Matriz de fato para as colunas;
                double[] sumDeToRank = new double[k];
                for (int j = 0; j < k; j++)
                {
                    sumDeToRank[j] += Matrix.Sum(toRank2[j]);
                }
                double sumdecima = 0;
                for (int i = 0; i < sumDeToRank.Length; i++)
                {
                    sumdecima += sumDeToRank[i] * sumDeToRank[i];
                }
                // Classic Friedman statistic 12/(nk(k+1))·ΣR_j² − 3n(k+1).
                sumdecima = 12.0 / (n * k * (k + 1)) * sumdecima - 3 * n * (k + 1);

                this.Stat = sumdecima;
            }
            int df = k - 1;
            // Chi-square test with k−1 degrees of freedom. Example: 4 groups use 3.
            ChiSquareTest qui = new ChiSquareTest(Stat, df);
            this.PValue = qui.PValue;
            // No critical value is computed here. It is set to 0.
            this.CriticalValue = 0;
        }

        /// <summary>
        /// Retorna a média de posições de um empate. 
        /// </summary>
        /// <param name="pos">Posição do empate</param>
        /// <param name="qtde">Quantidade de empates</param>
        private double mediapos(int pos, int qtde)
        {
            // Averages the consecutive positions pos..pos+qtde−1. Example: pos=2 and qtde=3 give
            // (2+3+4)/3 = 3.
            int somaposition = pos;
            for (int i = 1; i < qtde; i++)
            {
                somaposition += (pos + i);
            }
            return somaposition / (double)qtde;
        }

        private double[] obterempates(double[][] samples, double k, double n)
        {
            return null;
        }
    }

    /// <summary>
    /// Greenhouse–Geisser epsilon computed from the k×k sample covariance matrix of the
    /// repeated-measures groups.
    /// </summary>
    internal class GreenhouseGeisserEpsilon
    {
        public double Stat { get; private set; }

        public GreenhouseGeisserEpsilon(double[][] samples, List<string> varnames)
        {
            this.initialize(samples, varnames);
        }
        private void initialize(double[][] samples, List<string> varnames)
        {
            // Quantidade de fatores
            int k = samples.Length;
            // Quantidade de linhas
            int N = samples[0].Length;
            // Matriz de variância da população
            double[] variancia = new double[k];
            // sum(s2)/k [Variância das amostras]
            for (int i = 0; i < k; i++)
            {
                variancia[i] = Measures.Variance(samples[i]);
            }
            // Mean of the diagonal, which is the average variance of the groups.
            double Meanvariancia = Measures.Mean(variancia);

            // Matriz de variância e covariância
            double[,] s2 = new double[k, k];
            for (int i = 0; i < k; i++)
            {
                for (int j = 0; j < k; j++)
                {
                    if (i == j)
                    {
                        s2[j, i] = variancia[i];
                    }
                    else
                    {
                        // The third argument requests the unbiased (n−1) covariance, which matches
                        // the variances on the diagonal.
                        s2[j, i] = Measures.Covariance(samples[j], samples[i], true);
                    }
                }
            }
            // The matrix is symmetric, so these means along one dimension are both its row means
            // and its column means, and meanGeral is the mean of all k² entries.
            double[] meanColuna = Measures.Mean(s2, 1);
            double meanGeral = Measures.Mean(s2);
            double sumsumvc = 0;
            for (int i = 0; i < meanColuna.Length; i++)
            {
                sumsumvc += meanColuna[i] * meanColuna[i];
            }

            double sumS2ij = 0;
            for (int i = 0; i < k; i++)
            {
                for (int j = 0; j < k; j++)
                {
                    sumS2ij += s2[i, j] * s2[i, j];
                }
            }
            // ε = k²(mean diagonal − grand mean)² / ((k−1)(ΣΣs²ij − 2kΣ(row mean)² + k²·grand
            // mean²)). For a valid covariance matrix it lies between 1/(k−1) and 1.
            double p = Math.Pow(k * (Meanvariancia - meanGeral), 2);
            double q = (k - 1) * (sumS2ij - 2.0 * k * sumsumvc + Math.Pow(k * meanGeral, 2));
            Stat = p / q;
        }
    }

    /// <summary>
    /// Huynh–Feldt epsilon derived from a Greenhouse–Geisser epsilon, k groups and n subjects.
    /// </summary>
    internal class HuynhFeldtEpsilon
    {
        public double Stat { get; private set; }

        public HuynhFeldtEpsilon(int k, int n, double GGE)
        {
            this.initialize(k, n, GGE);
        }

        private void initialize(int k, int n, double GGE)
        {
            // Example: k=3, n=10 and GGE=0.8 give p = 14 and q = 2·(9−1.6) = 14.8, so ε ≈ 0.946.
            // Nothing here caps the result at 1.
            double p = n * (k - 1) * GGE - 2;
            double q = (k - 1) * (n - 1 - (k - 1) * GGE);

            this.Stat = p / q;
        }
    }


    /// <summary>
    /// Kruskal–Wallis test: all values are pooled and ranked with averaged ties, then rank sums per
    /// group give H, which is referred to a chi-square distribution with groups−1 degrees of
    /// freedom.
    /// </summary>
    [Serializable]
    internal class KruskalWallis
    {
        public double PValue { get; private set; }

        public double Stat { get; private set; }

        public double CriticalValue { get; set; }

        public KruskalWallis(params double[][] samples)
        {
            this.initialize(samples);
        }
        private void initialize(double[][] samples)
        {

            int N = 0;
            // Size list
            int[] size = new int[samples.Length];
            for (int i = 0; i < samples.Length; i++)
            {
                // Records each group's size for the R²/n term and adds it to the total N.
                N += size[i] = samples[i].Length;
            }
            // Valores em uma lista
            List<double> valor = new List<double>();
            for (int i = 0; i < samples.Length; i++)
            {
                for (int j = 0; j < samples[i].Length; j++)
                {
                    valor.Add(samples[i][j]);
                }
            }

            // Sorting puts equal values next to each other, which the tie handling below depends
            // on.
            valor.Sort();
            // Valores ranqueados
            double position = 0;
            double[] toRank = new double[N];
            for (int i = 0; i < valor.Count; i++)
            {
                position++;
                toRank[i] = position;

                // Counts every value equal to the current one. Because the list is sorted and i is
                // on the first of a run, positions i..i+len−1 receive the averaged rank.
                int[] equals = Enumerable.Range(0, valor.Count).Where(x => valor[x] == valor[i]).ToArray();
                if (equals.Length > 1)
                {
                    double meanequals = this.mediapos(Convert.ToInt16(position), equals.Length);
                    for (int j = 0; j < equals.Length; j++)
                    {
                        toRank[i + j] = meanequals;
                    }
                    i += (equals.Length - 1);
                    position += (equals.Length - 1);
                }
            }
            double[] Ri = new double[samples.Length];
            for (int i = 0; i < samples.Length; i++)
            {
                for (int j = 0; j < samples[i].Length; j++)
                {
                    // IndexOf returns the first occurrence, which for a tied value carries the
                    // shared average rank.
                    Ri[i] += toRank[valor.IndexOf(samples[i][j])];
                }
            }
            double H = 0;
            for (int i = 0; i < Ri.Length; i++)
            {
                H += (Ri[i] * Ri[i]) / size[i];
            }
            // No tie correction is applied. Example: groups {1,2} and {3,4} give R = 3 and 7, Σ =
            // 9/2 + 49/2 = 29, and H = 12/20·29 − 15 = 2.4.
            H = (12.0 / (N * (N + 1.0)) * H) - 3 * (N + 1);
            int df = size.Length - 1;
            ChiSquareTest qui = new ChiSquareTest(H, df);
            this.Stat = H;
            this.PValue = qui.PValue;
            this.CriticalValue = 0;
        }

        /// <summary>
        /// Retorna a média de posições de um empate. 
        /// </summary>
        /// <param name="pos">Posição do empate</param>
        /// <param name="qtde">Quantidade de empates</param>
        private double mediapos(int pos, int qtde)
        {
            int somaposition = pos;
            for (int i = 1; i < qtde; i++)
            {
                somaposition += (pos + i);
            }
            return somaposition / (double)qtde;
        }

    }

    /// <summary>
    /// Mauchly's sphericity test: W is built from the eigenvalues of the double-centred covariance
    /// matrix and converted to a chi-square statistic.
    /// </summary>
    internal class Mauchly
    {
        public double PValue { get; private set; }

        public double Stat { get; private set; }

        public Mauchly(double[][] samples, List<string> varnames)
        {
            this.initialize(samples, varnames);
        }
        private void initialize(double[][] samples, List<string> varnames)
        {
            int k = samples.Length;
            int n = samples[0].Length;
            double[] variancia = new double[k];
            double[] mean = new double[k];
            for (int i = 0; i < k; i++)
            {
                mean[i] = Measures.Mean(samples[i]);
                variancia[i] = Measures.Variance(samples[i]);
            }
            // Monta a C tranformada
            double[][] CkxAk = new double[Combinatorics.Combinations(2, k).Count()][];
            int count = 0;
            foreach (var c in Combinatorics.Combinations(2, k))
            {
                double[] temp = new double[n];
                for (int i = 0; i < n; i++)
                {
                    temp[i] = samples[c[0] - 1][i] - samples[c[1] - 1][i];
                }
                CkxAk[count] = temp;
                count++;
            }

            double[] meanCkxAk = new double[CkxAk.Length];
            double[] varcCkxAk = new double[CkxAk.Length];
            for (int i = 0; i < CkxAk.Length; i++)
            {
                meanCkxAk[i] = Measures.Mean(CkxAk[i]);
                varcCkxAk[i] = Measures.Variance(CkxAk[i]);
            }


            // Same unbiased covariance matrix as GreenhouseGeisserEpsilon.
            double[,] s = new double[k, k];
            for (int i = 0; i < k; i++)
            {
                for (int j = 0; j < k; j++)
                {
                    if (i == j)
                    {
                        s[j, i] = variancia[i];
                    }
                    else
                    {
                        s[j, i] = Measures.Covariance(samples[j], samples[i], true);
                    }
                }
            }

            double[] meanColuna = Measures.Mean(s, 1);
            // Double-centring the covariance matrix gives the k-1 eigenvalues of the orthonormal
            // contrasts, plus one zero. W = Πλ / (Σλ/(k-1))^(k-1) over those k-1.
            double meanGeral = Measures.Mean(s);
            for (int i = 0; i < k; i++)
            {
                for (int j = 0; j < k; j++)
                {
                    s[i, j] += meanGeral - meanColuna[i] - meanColuna[j];
                }
            }
            // Eigenvalues are read from the real parts only.
            var da = new Accord.Math.Decompositions.EigenvalueDecomposition(s, false, true);
            // Sorting in descending order puts the near-zero eigenvalue left by double-centring
            // last, so the loop below uses the k−1 largest.
            double[] lambda = da.RealEigenvalues.OrderByDescending(x => x).ToArray();
            double a = 1;
            double b = 0;
            for (int i = 0; i < k - 1; i++)
            {
                a *= lambda[i];
                b += lambda[i];
            }
            double D = Math.Pow(b / (k - 1), k - 1);
            double W = a / D;
            // M = 2(k−1)² + k + 1 and p1 = 6(k−1)(n−1) form the correction factor. Example: k=3
            // and n=10 give 12/108 − 1 ≈ −0.889, times 9 = −8, so χ² = −8·ln W.
            double M = 2.0 * Math.Pow(k - 1, 2) + k + 1;


            // ln W ≤ 0 and the factor is negative, so the statistic is non-negative as W falls
            // toward 0.
            double p1 = 6 * (k - 1) * (n - 1.0);

            // Statistic Hipotese 1 ( Qui-Quadrado )
            double chiquadrado = (M / p1 - 1) * (n - 1) * Math.Log(W);
            // df hipotese 1
            int dfhip1 = k * (k - 1) / 2 - 1;

            // The degrees of freedom are (k−1)k/2 − 1. Example: k=3 gives 2.
            ChiSquareTest qui = new ChiSquareTest(chiquadrado, dfhip1);

            this.Stat = chiquadrado;
            this.PValue = qui.PValue;
        }
    }

    /// <summary>
    /// One-way repeated-measures ANOVA splitting total variation into groups (columns), rows
    /// (blocks) and residual, with an optional factor scaling the group and residual degrees of
    /// freedom. The output is an FTest plus an HTML table.
    /// </summary>
    [Serializable]
    internal class RepeatedMeasuresAnova : IAnova
    {
        // Variables
        private int totalLinhas, totalGrupos;
        private int[] sizes;

        private int totalSize;
        public FTest FTest { get; private set; }

        public AnovaSourceCollection Table { get; private set; }

        public string ANOVAResultsTable { get; private set; }
        /// <summary>
        /// Must be set before Setup runs, because initialize reads it.
        /// </summary>
        private bool HasCorrection { get; set; }

        private double Correction { get; set; }

        public RepeatedMeasuresAnova(double[] samples, int[] labels)
        {
            this.Setup(samples, labels);
        }
        /// <summary>
        /// The correction is stored before Setup because Setup calls initialize straight away, and
        /// initialize reads these values.
        /// </summary>
        public RepeatedMeasuresAnova(double[] samples, int[] labels, double correction)
        {
            this.HasCorrection = true;
            this.Correction = correction;
            this.Setup(samples, labels);
        }

        public RepeatedMeasuresAnova(double[][] samples)
        {
            this.Setup(samples);
        }

        public RepeatedMeasuresAnova(double[][] samples, double correction)
        {
            this.HasCorrection = true;
            this.Correction = correction;
            this.Setup(samples);
        }

        /// <summary>
        /// Splits a flat sample vector into groups by label. Labels run from 0, and all groups are
        /// expected to have the same size.
        /// </summary>
        private void Setup(double[] samples, int[] labels)
        {
            this.totalSize = samples.Length;
            // Labels are numbered from 0, so there are max + 1 groups of equal length.
            this.totalGrupos = Matrix.Max(labels) + 1;
            // Integer division: 12 samples with 3 labels give 4 rows.
            this.totalLinhas = samples.Length / this.totalGrupos;
            this.sizes = new int[this.totalGrupos];

            double[][] data = new double[totalGrupos][];
            for (int i = 0; i < data.Length; i++)
            {
                // Find keeps the original order within each label, so row i lines up across
                // groups.
                int[] idx = Matrix.Find(labels, (label) => label == i);
                double[] sub_sample = Matrix.Get(samples, idx);

                data[i] = sub_sample;
                this.sizes[i] = sub_sample.Length;
            }

            this.initialize(data);
        }

        private void Setup(double[][] samples)
        {
            // totalSize begins at the group count and then grows by every group's size.
            this.totalSize = samples.Length;
            this.sizes = new int[samples.Length];
            this.totalLinhas = samples[0].Length;
            this.totalGrupos = samples.Length;
            for (int i = 0; i < samples.Length; i++)
            {
                this.totalSize += (this.sizes[i] = samples[i].Length);
            }
            this.initialize(samples);
        }

        private void initialize(double[][] samples)
        {
            // Média por linha [X(k)]   
            double[] linhasMedia = Measures.Mean(samples, 0);
            // Média por grupo [x(n)]
            double[] grupoMedia = Measures.Mean(samples, 1);
            // Média Geral
            double mediaGeral = Measures.GrandMean(grupoMedia, this.sizes);

            // Graus de liberdade
            int gl_entre_grupos = this.totalLinhas - 1;   // n-1 - [n-1] linhas
            // Example: k=3 groups and n=10 rows give 9 degrees of freedom for rows, 2 for groups,
            // 18 for the residual and 29 in total.
            double gl_dentro_grupos = this.totalGrupos - 1;  // k-1 - [k-1] grupos
            double gl_residuo = gl_dentro_grupos * gl_entre_grupos;     // (n-1)(tratamentos-1) - [(k-1)(n-1)] resíduo - Erro
            double gl_total = this.totalGrupos * this.totalLinhas - 1;          // totaparcelas - 1 - [nk - 1] total

            // Graus de liberdade - Aplicando correção caso exista.
            if (HasCorrection)
            {
                // The total and row degrees of freedom stay unscaled. Example: a correction of 0.8
                // turns 2 and 18 into 1.6 and 14.4.
                gl_dentro_grupos *= this.Correction;
                gl_residuo *= this.Correction;
            }

            double SQBloco = 0;                       // Real blocos => Realmente entre grupos
            double SQTrat = 0;                        // Real tratamentos => Dentro dos grupos
            double SQTotal = 0;                       // Real soma total


            // Cálculo de SQTrat
            for (int i = 0; i < this.totalGrupos; i++)
            {
                double xg = grupoMedia[i] - mediaGeral;
                SQTrat += xg * xg;
            }
            // Each group mean stands for totalLinhas values, hence the factor n.
            SQTrat *= this.totalLinhas;

            // Cálculo SQLinha
            for (int i = 0; i < this.totalLinhas; i++)
            {
                double xi = linhasMedia[i] - mediaGeral;
                SQBloco += xi * xi;
            }
            // Each row mean stands for totalGrupos values, hence the factor k.
            SQBloco *= this.totalGrupos;

            // Cálculo SqTotal            
            for (int i = 0; i < this.totalGrupos; i++)
            {
                for (int j = 0; j < this.totalLinhas; j++)
                {
                    double xxg = samples[i][j] - mediaGeral;
                    SQTotal += xxg * xxg;
                }
            }
            // The residual is what remains after removing the group and row effects. Its degrees
            // of freedom match (k−1)(n−1) when there is no correction.
            double SQResiduo = SQTotal - SQTrat - SQBloco;

            // Uses the uncorrected row degrees of freedom.
            double MQEntreGrupos = SQBloco / gl_entre_grupos;
            double MQDentroGrupos = SQTrat / gl_dentro_grupos;
            double MQResiduo = SQResiduo / gl_residuo;

            double f_entre_grupos_residuo = MQEntreGrupos / MQResiduo;
            double f_dentro_grupos_residuo = MQDentroGrupos / MQResiduo;

            // The group F test, exposed through the FTest property, uses the possibly fractional
            // corrected degrees of freedom with a one-sided "greater" hypothesis.
            this.FTest = new Oraculo.Tests.FTest(f_dentro_grupos_residuo, gl_dentro_grupos, gl_residuo, TwoSampleHypothesis.FirstValueIsGreaterThanSecond);
            // The row F test gets the residual degrees of freedom converted to int.
            FTest linhasFTest = new FTest(f_entre_grupos_residuo, gl_entre_grupos, gl_residuo.To<int>(), TwoSampleHypothesis.FirstValueIsGreaterThanSecond);

            // The property starts as null, and C# string concatenation treats null as empty. A
            // second call would append another table.
            this.ANOVAResultsTable += "<h3>Tabela 4 - ANOVA (Medidas repetidas)</h3>";
            this.ANOVAResultsTable += "<table>";
            this.ANOVAResultsTable += "<tr><th>Fonte da variação</th><th>Graus de liberdade</th><th>Soma dos quadrados</th><th>Quadrados médios</th><th>F Calculado</th><th>p-valor</th><th>F-Crítico (Tabelado)</th></tr>";

            this.ANOVAResultsTable += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2:0.000}</td><td>{3:0.000}</td><td>{4:0.000}</td><td>{5:0.000}</td><td>{6:0.000}</td>", "Grupos (Colunas)", gl_dentro_grupos, SQTrat, MQDentroGrupos, this.FTest.Statistic, this.FTest.PValue, this.FTest.CriticalValue);
            this.ANOVAResultsTable += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2:0.000}</td><td>{3:0.000}</td><td>{4:0.000}</td><td>{5:0.000}</td><td>{6:0.000}</td>", "Observações (Linhas)", gl_entre_grupos, SQBloco, MQEntreGrupos, linhasFTest.Statistic, linhasFTest.PValue, linhasFTest.CriticalValue);
            this.ANOVAResultsTable += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2:0.000}</td><td>{3:0.000}</td><td></td><td></td><td></td>", "Resíduo", gl_residuo, SQResiduo, MQResiduo);
            this.ANOVAResultsTable += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2:0.000}</td><td></td><td></td><td></td><td></td>", "Total", gl_total, SQTotal);
            this.ANOVAResultsTable += "</table>";


        }
    }

    /// <summary>
    /// Welch's t test for two groups with unequal variances, using Welch–Satterthwaite degrees of
    /// freedom and a two-sided p-value.
    /// </summary>
    internal class Welch
    {
        public double PValue { get; private set; }

        public double Stat { get; private set; }

        /// <summary>
        /// Not assigned here, so it stays 0 unless a caller sets it.
        /// </summary>
        public double CriticalValue { get; set; }

        public Welch(double[][] samples, List<string> varnames)
        {
            this.initialize(samples, varnames);
        }
        private void initialize(double[][] samples, List<string> varnames)
        {
            // Only samples[0] and samples[1] are read, and any further groups are ignored. Each
            // group needs at least two values for the n−1 terms.
            double n1 = samples[0].Length;
            double n2 = samples[1].Length;
            double XAvg = Measures.Mean(samples[0]) - Measures.Mean(samples[1]);
            double s1 = Measures.Variance(samples[0]);
            double s2 = Measures.Variance(samples[1]);
            double var = Math.Sqrt((s1 / n1) + (s2 / n2));
            double statistic = (XAvg - 0) / var;
            this.Stat = statistic;
            // Example: n1=n2=10 with variances 4 and 9 give 1.3² / (0.16/9 + 0.81/9) =
            // 1.69/0.10778 ≈ 15.68 degrees of freedom.
            TDistribution stud = new TDistribution(Math.Pow(s1 / n1 + s2 / n2, 2) / (Math.Pow(s1 / n1, 2) / (n1 - 1.0) + Math.Pow(s2 / n2, 2) / (n2 - 1.0)));
            // Doubling the upper tail at |t| gives the two-sided p-value.
            this.PValue = 2.0 * stud.ComplementaryDistributionFunction((Math.Abs(statistic)));
        }
    }
}
