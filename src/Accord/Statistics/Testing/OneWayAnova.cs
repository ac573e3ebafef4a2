/*
 * Runs a one-way analysis of variance on a jagged array where each inner array is one group's
 * observations. Each constructor calls Setup, which records the group count and sizes and then
 * calls initialize. initialize computes the group means, grand mean, and between- and within-group
 * sums of squares, then builds a Bartlett test. Next, it optionally scales the degrees of freedom
 * by a correction factor, builds the upper-tailed F test, and writes an HTML results table.
 */
using System;

namespace Accord.Statistics.Testing
{
    [Serializable]
    internal class OneWayAnova : IAnova
    {
        // Variables
        private int totalGrupos;
        /// <summary>
        /// Observation count of each group, indexed like samples; totalSize is their sum N.
        /// </summary>
        private int[] sizes;

        private int totalSize;
        public FTest FTest { get; private set; }

        public Bartlet Bartlet { get; private set; }

        public AnovaSourceCollection Table { get; private set; }

        public string ANOVAResultsTable { get; private set; }
        /// <summary>
        /// Set only by the two-argument constructor; it makes initialize multiply both the between-
        /// and within-group degrees of freedom by Correction.
        /// </summary>
        private bool HasCorrection { get; set; }

        private double Correction { get; set; }

        public OneWayAnova(double[][] samples)
        {
            this.Setup(samples);
        }

        public OneWayAnova(double[][] samples, double correction)
        {
            this.HasCorrection = true;
            this.Correction = correction;
            this.Setup(samples);
        }

        private void Setup(double[][] samples)
        {
            // Groups may differ in size, so every size is kept for the grand mean.
            this.totalGrupos = samples.Length;
            this.sizes = new int[samples.Length];
            this.totalSize = 0;
            for (int i = 0; i < samples.Length; i++)
            {
                // The assignment stores group i's size and adds it to the running total in one
                // step.
                this.totalSize += (this.sizes[i] = samples[i].Length);
            }
            // initialize reads sizes and totalSize, so they must be filled before this call.
            this.initialize(samples);
        }

        private void initialize(double[][] samples)
        {
            // Média por grupo [x(k)]
            double[] grupoMedia = new double[this.totalGrupos];
            for (int i = 0; i < this.totalGrupos; i++)
            {
                grupoMedia[i] = Measures.Mean(samples[i]);
            }
            // Média Geral
            double mediaGeral = Measures.GrandMean(grupoMedia, this.sizes);

            // Graus de liberdade
            double gl_entre_grupos = this.totalGrupos - 1;                 // k-1 grupos
            // For 3 groups of 4 observations, the degrees of freedom are k-1 = 2, N-k = 9 and N-1
            // = 11. If every group has one observation, N-k is 0 and the later double divisions
            // give NaN or infinity.
            double gl_dentro_grupos = this.totalSize - this.totalGrupos;   // N-k resíduo - Erro
            int gl_total = this.totalSize - 1;                             // N-1 total

            double SQEntre = 0;                       // Entre grupos
            double SQDentro = 0;                      // Dentro dos grupos

            // Cálculo de SQEntre
            for (int i = 0; i < this.totalGrupos; i++)
            {
                double xg = grupoMedia[i] - mediaGeral;
                // Each squared deviation of a group mean is weighted by that group's size.
                SQEntre += this.sizes[i] * xg * xg;
            }

            // Cálculo de SQDentro
            for (int i = 0; i < this.totalGrupos; i++)
            {
                for (int j = 0; j < this.sizes[i]; j++)
                {
                    double xi = samples[i][j] - grupoMedia[i];
                    SQDentro += xi * xi;
                }
            }
            // The total is taken as the sum of the two parts rather than recomputed from the grand
            // mean.
            double SQTotal = SQEntre + SQDentro;

            // Bartlett's test takes each group's degrees of freedom (N-k)/k and the uncorrected
            // residual degrees of freedom and mean square.
            this.Bartlet = new Bartlet(samples, gl_dentro_grupos / this.totalGrupos, gl_dentro_grupos, SQDentro / gl_dentro_grupos);

            // Graus de liberdade - Aplicando correção caso exista.
            if (HasCorrection)
            {
                // This runs after Bartlett is built, so only the mean squares, the F test and the
                // table see the scaled values. For example, factor 0.5 turns 2 and 9 into 1 and
                // 4.5.
                gl_entre_grupos *= this.Correction;
                gl_dentro_grupos *= this.Correction;
            }

            double MQEntre = SQEntre / gl_entre_grupos;
            double MQDentro = SQDentro / gl_dentro_grupos;

            // F is the ratio of between- to within-group mean squares, tested on its upper tail.
            this.FTest = new Oraculo.Tests.FTest(MQEntre / MQDentro, gl_entre_grupos, gl_dentro_grupos, TwoSampleHypothesis.FirstValueIsGreaterThanSecond);

            this.ANOVAResultsTable = "<h3>Tabela 4 - ANOVA</h3>";
            this.ANOVAResultsTable += "<table>";
            this.ANOVAResultsTable += "<tr><th>Fonte da variação</th><th>Graus de liberdade</th><th>Soma dos quadrados</th><th>Quadrados médios</th><th>F Calculado</th><th>p-valor</th><th>F-Crítico (Tabelado)</th></tr>";
            // The between and within rows show possibly corrected degrees of freedom, while the
            // Total row keeps the uncorrected N-1.
            this.ANOVAResultsTable += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2:0.000}</td><td>{3:0.000}</td><td>{4:0.000}</td><td>{5:0.000}</td><td>{6:0.000}</td></tr>", "Entre grupos", gl_entre_grupos, SQEntre, MQEntre, this.FTest.Statistic, this.FTest.PValue, this.FTest.CriticalValue);
            this.ANOVAResultsTable += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2:0.000}</td><td>{3:0.000}</td><td></td><td></td><td></td></tr>", "Dentro dos grupos", gl_dentro_grupos, SQDentro, MQDentro);
            this.ANOVAResultsTable += string.Format("<tr><td>{0}</td><td>{1}</td><td>{2:0.000}</td><td></td><td></td><td></td><td></td></tr>", "Total", gl_total, SQTotal);
            this.ANOVAResultsTable += "</table>";
        }
    }
}
