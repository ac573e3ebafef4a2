/*
 * Runs a step-by-step statistical analysis: the user says how the data is arranged, can regroup a
 * long table into one column per group, picks variables, and gets an HTML report of the test
 * results. Data, DataBackup and DataArrange are the shared state. UpdateData loads a copy of the
 * input, TransformData swaps Data for a regrouped table while DataBackup keeps the table as it was
 * before regrouping, and DataArrange decides which panel each step shows. ShowStep makes at most
 * one panel visible for the current step, and ValidateStep checks that panel before the wizard
 * moves on. On the variables step, ValidateStep also runs descriptive and normality tests and
 * picks a parametric or rank-based hypothesis test from normality, pairing and group count. It
 * adds Levene, sphericity and Bonferroni follow-ups where they apply and raises ReportViewerFired
 * with the assembled HTML.
 */
using Oraculo.Tests.Helpers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Data;
using System.Linq;
using Oraculo.Tests;
using System.Windows.Forms;
using DataTableExtensions = Oraculo.Global.DataTableExtensions;
using Oraculo.Properties;
using Oraculo.Global;

namespace Oraculo.Telas
{
    /// <summary>
    /// Step, TotalSteps, the numbered ShowStep, PreviousButton, NextButton, TitleLabel,
    /// sectionHeader1 and ButtonPanel are used here but not declared here, so they come from
    /// WizardControl.
    /// </summary>
    public class Analyze : WizardControl
    {

        /// <summary>
        /// Table the analysis reads. After a regrouping it holds the regrouped table rather than
        /// the table passed to UpdateData.
        /// </summary>
        private DataTable _Data;
        public DataTable Data { get { return _Data; } set { _Data = value; } }

        /// <summary>
        /// Copy of the table as it was before the first TransformData call, so every later
        /// regrouping and the return to typed data start from the long table. It stays null while
        /// no regrouping has happened.
        /// </summary>
        private DataTable _DataBackup;
        public DataTable DataBackup { get { return _DataBackup; } set { _DataBackup = value; } }

        /// <summary>
        /// Arrangement the user picked on step 1. 0 means none yet, and ValidateStep refuses to
        /// leave step 1. 1 is set by the DataByColumns picture and skips the transform panel. 2 is
        /// set by the DataByLines picture and inserts the transform panel as step 2.
        /// </summary>
        public int DataArrange { get; set; }

        /// <summary>
        /// These three read the selected list box live, so they change as soon as the user moves a
        /// variable and are not cached between steps.
        /// </summary>
        public bool IsOneGroup { get { return VariablesListboxesControl.SelectedListBox.Items.Count == 1; } }
        public bool IsTwoGroups { get { return VariablesListboxesControl.SelectedListBox.Items.Count == 2; } }
        public bool IsThreeOrMoreGroups { get { return VariablesListboxesControl.SelectedListBox.Items.Count >= 3; } }



        /// <summary>
        /// ValidateStep raises the matching event with the report as HTML text in this parameter,
        /// or with a short HTML error paragraph.
        /// </summary>
        public delegate void OnReportViewerFiredEvent(String sql);
        public event OnReportViewerFiredEvent ReportViewerFired;

        /// <summary>
        /// Reflects only the radio button choice. It says nothing about whether TransformData has
        /// already produced a regrouped table.
        /// </summary>
        public bool isDataTransformed { get { return RadioButtonDadosTransformados.Checked; } }

        /// <summary>
        /// Container that owns the tooltip component. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel DataArrangePanel;
        private Label DataArrangeLabel;
        private Panel VariablesPanel;
        private GroupBox PairedGroupBox;
        private RadioButton PairedRadioButton;
        private RadioButton NotPairedRadioButton;
        private MoveBetwenListboxesControl VariablesListboxesControl;
        private Panel ResultPanel;
        private Label ResultLabel;
        private Button ClipboardButton;
        private ToolTip toolTip1;
        private Info infoPareado;
        private Panel TransformPanel;
        private Label LabelPreviewDados;
        private RadioButton RadioButtonDadosTransformados;
        private RadioButton RadioButtonDadosDigitados;
        private Label LabelTransform;
        private Label LabelTransformar1;
        private DataGridView DataGrid;
        private ComboBox ComboBoxTransformar2;
        private Label LabelTransformar2;
        private ComboBox ComboBoxTransformar1;
        private PictureBox DataArrangeOnePictureBox2;
        private PictureBox DataArrangeOnePictureBox;
        private Label DataArrangeLabel2;
        private TextBox MeanTextBox;
        private Label MeanLabel;
        private WebBrowser ResultWebBrowser;
        private Label label1;



        /// <summary>
        /// Builds the designer controls, fixes the wizard at five steps, clears the arrangement
        /// choice and opens on step 1, the arrangement panel.
        /// </summary>
        public Analyze()
        {
            InitializeComponent();
            TotalSteps = 5;
            DataArrange = 0;

            // Each AppendLine adds a line break, so the help text for paired data keeps its line
            // breaks when infoPareado shows it.
            var sb = new StringBuilder();
            sb.AppendLine("Além de observar a normalidade os testes estatísticos devem observar se os ");
            sb.AppendLine("dados são pareados ou não; pode-se dizer que os dados são pareados quando ");
            sb.AppendLine("se quer comparar os dados extraídos de um mesmo grupo em momentos distintos, ");
            sb.AppendLine("ou seja, se compara o grupo com ele mesmo extraindo os dados em momentos ");
            sb.AppendLine("distintos; já o não pareado ou independente compara-se dois grupos, ou seja ");
            sb.AppendLine("o resultado de um não depende do outro (MONTEIRO JÚNIOR, 2017).");

            // The designer leaves this message empty. It is filled here, after InitializeComponent
            // has created infoPareado.
            infoPareado.Message = sb.ToString();

            // Step 1 shows only DataArrangePanel. ShowStep hides the previous and next buttons
            // there, so the user can advance only by clicking one of the two pictures.
            ShowStep(1);

        }


        /// <summary>
        /// Resets the screen to its empty state. With DataArrange back at 0, the next pass through
        /// step 1 demands a new arrangement choice.
        /// </summary>
        public void ClearData()
        {
            DataArrange = 0;
            Data = null;
            DataBackup = null;
        }




        /// <summary>
        /// Loads new input while trying to keep the user's choices when the input has not changed.
        /// For arrangements 0 and 1, any difference from Data resets DataArrange, and Data is
        /// always replaced by a fresh copy with the backup dropped. For arrangement 2, Data may
        /// already be regrouped, so the comparison is made against DataBackup, the long table. If
        /// that matches, both tables are kept as they are.
        /// </summary>
        public void UpdateData(DataTable dados)
        {
            if (DataArrange != 2)
            {
                // Example: the same table passed twice keeps DataArrange at 1. A table with one
                // changed cell sets it back to 0, and step 1 must be answered again.
                if (!Data.IsEqualTo(dados)) DataArrange = 0;
                // Copy so that regrouping and restoring never touch the caller's table.
                Data = dados.Copy();
                DataBackup = null;
            }
            else
            {
                // Here Data can be the regrouped table, which would never equal the long input, so
                // the stored long table is the one compared.
                if (!DataBackup.IsEqualTo(dados))
                {
                    DataArrange = 0;
                    Data = dados.Copy();
                    DataBackup = null;
                }
            }

            // Always returns the transform panel to typed data. Changing this radio can raise both
            // radio CheckedChanged handlers, which call EnableTransformFields.
            RadioButtonDadosDigitados.Checked = true;
            // Clearing both combos means a later regrouping needs fresh choices. Typed data is
            // checked by now, so the combo handlers raised by these resets return at once.
            ComboBoxTransformar1.SelectedIndex = -1;
            ComboBoxTransformar2.SelectedIndex = -1;
        }



        /// <summary>
        /// Lists every column name of Data in combo and selects the first one. When combo2 is
        /// given, the column currently selected in combo2 is left out, so the two choices can't
        /// name the same column. combo2 must then have a selected item, as its SelectedItem is read
        /// for every column. Example: columns Valor and Grupo with combo2 on Valor gives combo the
        /// single item Grupo.
        /// </summary>
        private void FillComboBoxData(ComboBox combo, ComboBox combo2 = null)
        {
            combo.Items.Clear();
            // lexist is set to true again for each column before the exclusion test.
            bool lexist = false;
            foreach (DataColumn coluna in Data.Columns)
            {
                lexist = true;
                if (combo2 != null)
                {
                    if ((coluna.ColumnName == combo2.SelectedItem.ToString())) lexist = false;
                }
                if (lexist)
                {
                    combo.Items.Add(coluna.ColumnName);
                }
            }
            // Selecting index 0 raises combo's SelectedIndexChanged. Filling the first combo
            // therefore fills the second one through its handler, and selecting in the second runs
            // TransformData. Turning on transformed data regroups at once by the first two
            // distinct columns.
            if (combo.Items.Count > 0) combo.SelectedIndex = 0;
        }

        private void CopyRTFToClipboard()
        {

        }


        /// <summary>
        /// Checks the panel shown for the current step and returns false to keep the wizard on that
        /// step. ShowStep shows at most one panel, so only one branch of the first if chain
        /// applies. After the checks, and only when the variables panel is visible, it runs the
        /// full analysis and raises the report.
        /// </summary>
        public override bool ValidateStep()
        {
            if (DataArrangePanel.Visible)
            {
                // 0 means neither arrangement picture has been clicked.
                if (DataArrange == 0)
                {
                    MessageBox.Show(this, "Você precisa informar como os dados são organizados. Clique na figura que representa como seus dados estão organizados.", "Erro ao analisar dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else if (TransformPanel.Visible)
            {
                // Typed data needs no further choice. Only transformed data requires both the
                // value column and the group column.
                if (RadioButtonDadosTransformados.Checked)
                {
                    if (ComboBoxTransformar1.SelectedIndex == -1)
                    {
                        MessageBox.Show(this, "Você precisa informar a variável 1 que será o campo a ser agrupado.", "Erro ao analisar dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ComboBoxTransformar1.Focus();
                        return false;
                    }
                    else if (ComboBoxTransformar2.SelectedIndex == -1)
                    {
                        MessageBox.Show(this, "Você precisa informar a variável 2 que será o campo pelo qual a variável 1 será agrupada.", "Erro ao analisar dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        ComboBoxTransformar2.Focus();
                        return false;
                    }
                }
            }
            else if (VariablesPanel.Visible)
            {
                // The count is read from the items moved to the selected list, not from
                // highlighted items.
                if (VariablesListboxesControl.SelectedListBox.Items.Count == 0)
                {
                    MessageBox.Show(this, "Você precisa informar pelo menos uma variável para a análise.", "Erro ao analisar dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    VariablesListboxesControl.Focus();
                    return false;
                }
                else if (VariablesListboxesControl.SelectedListBox.Items.Count == 1)
                {
                    // previne que o campo esteja preenchido com uma string inválida
                    Decimal d;
                    // A single variable is compared with the mean typed here. This check guards
                    // the double.Parse that the one-group branch runs on the same text.
                    if (!Decimal.TryParse(MeanTextBox.Text, out d))
                    {
                        MessageBox.Show(this, "Você precisa informar uma média válida para a população.", "Erro ao analisar dados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        MeanTextBox.Focus();
                        return false;
                    }
                }

            }

            // Every section and table starts empty on each call. Those no test writes to are still
            // added to the report further down.
            ResultsTextSection normality = new ResultsTextSection("Normalidade");
            ResultsTextSection hypothesisTest = new ResultsTextSection("Teste de hipótese");
            ResultsTextSection equalityOfVariances = new ResultsTextSection("Igualdade de variâncias");
            ResultsTextSection sphericity = new ResultsTextSection("Teste de esfericidade");
            ResultsTextSection bonferroni = new ResultsTextSection("Teste de Bonferroni");
            ResultsText resultsText = new ResultsText("Relatório");
            NormalityTestsResultsTable normalityTable = new NormalityTestsResultsTable();
            // The table is created with true. The rank-based branches below switch off
            // ShowCriticalValue on it before they add their row.
            HypothesisTestsResultsTable hypothesisTestTable = new HypothesisTestsResultsTable(true);
            EqualityOfVariancesTestsResultsTable testsResultComparison = new EqualityOfVariancesTestsResultsTable();
            SphericityTestsResultsTable testsResultSphericity = new SphericityTestsResultsTable();
            ResultsTable bonferroniTable = new ResultsTable("Teste de Bonferroni");
            ResultsTables resultsTables = new ResultsTables();


            // The analysis runs only when leaving the variables step. The arrangement and
            // transform steps return true right after their checks.
            if (VariablesPanel.Visible)
            {

                // One variable: descriptive statistics for that column, then a one-sample t test
                // against the mean the user typed.
                if (IsOneGroup)
                {

                    var columnName = VariablesListboxesControl.SelectedListBox.Items[0].ToString();
                    var descriptiveTable = new DescriptiveTable();
                    // A failed descriptive run writes only a debug message. The report goes on
                    // without that table.
                    if (descriptiveTable.Run(Data, new List<string> { columnName }))
                        resultsTables.Items.Add(descriptiveTable.HTMLTable);
                    else Debug.Print("Descriptive data statistics test not completed");

                    var oneGroupTestResultTable = new OneGroupTestResultTable();
                    var hypothesisTestSection = new ResultsTextSection("");
                    var tTest = new TTest();

                    // double.Parse reads the same text that ValidateStep has just accepted as a
                    // decimal.
                    if (tTest.Run(Data, columnName, double.Parse(MeanTextBox.Text)))
                    {
                        hypothesisTestSection.Text.AddRange(tTest.Result);
                        // The row is labelled with the column name, and the table receives the t
                        // test's p-value, statistic and critical value.
                        oneGroupTestResultTable.AddRow(columnName, tTest.PValue, tTest.Stat, tTest.CriticalValue);
                    }
                    else
                    {
                        hypothesisTestSection.Text.Add("Não foi possível executar o Teste T. Houve um erro interno.");
                    }

                    // The table is added even when the t test failed, in which case it has no
                    // rows.
                    resultsTables.Items.Add(oneGroupTestResultTable);


                    // This untitled section comes before the five titled sections that are added
                    // to resultsText further down.
                    resultsText.Items.Add(hypothesisTestSection);
                }
                else  // more than one group
                {
                    // Two or more variables. Normality of each variable, or of the pairwise
                    // difference, decides the parametric or rank-based path. Pairing and the group
                    // count then pick the test.
                    var numberOfSelectedVariables = VariablesListboxesControl.SelectedListBox.Items.Count;
                    // isNormal starts true and turns false when any single normality result is not
                    // normal or failed.
                    bool isNormal = true;
                    bool[] fisNormal = new bool[numberOfSelectedVariables];   // se é manter a normalidade ou se não, teste por teste
                    // PairedRadioButton is checked by default in the designer, so data counts as
                    // paired unless the user picks the other option.
                    var isPaired = PairedRadioButton.Checked;
                    bool isTwoGroups = (numberOfSelectedVariables == 2);
                    int numberOfSamples;
                    var selectedVariables = new List<string>();
                    DescriptiveTable descriptiveTable;


                    // This first value is only a starting point. Each normality loop sets
                    // numberOfSamples again per column before choosing a test.
                    numberOfSamples = Data.Rows.Count;


                    // The foreach casts each selected item to string, so the list box must hold
                    // strings.
                    foreach (string item in VariablesListboxesControl.SelectedListBox.Items)
                    {
                        selectedVariables.Add(item);
                    }

                    // run descriptive statistics test
                    descriptiveTable = new DescriptiveTable();
                    if (descriptiveTable.Run(Data, selectedVariables))
                        resultsTables.Items.Add(descriptiveTable.HTMLTable);
                    else Debug.Print("Descriptive data statistics test not completed");


                    // primeiro checar a distribuição Normal ou não
                    // utilizar Shapiro-Wilk quando N <= 50

                    normality.Text.Add("Utiliza-se o Teste de Shapiro-Wilk quando o n é menor ou igual a 50 e o Teste de Kolmogorov-Smirnov quando o n é maior que 50.");
                    normality.Text.Add("Quando os dados são independentes se testa o grupo individualmente, quando os dados são pareados se faz o teste das diferenças entre os grupos.");
                    normality.Text.Add("A distribuição dos dados será considerada normal se o p-valor for igual ou superior a 0,05.");

                    // One slot per tested series: per variable in the independent case, per pair
                    // in the paired two-variable case, where the arrays are resized below.
                    double[] pValues = new double[selectedVariables.Count];
                    string[] name = new string[selectedVariables.Count];


                    // Two paired variables: normality is tested on the row-by-row difference of
                    // the two columns, not on each column.
                    if (isPaired && numberOfSelectedVariables == 2)     // dados pareados com dois grupos, calcular de-para e guardar em novo datatable
                    {
                        var localSelectedVariables = new List<string>();
                        foreach (var variable in selectedVariables)
                        {
                            // Non-numeric columns are dropped before pairing, so a pair is formed
                            // only when both selected columns are numeric.
                            if (StatisticalTest.IsNumeric(Data.Columns[variable])) localSelectedVariables.Add(variable);
                        }

                        DataTable fdataTable;
                        // Holds one double column per pair, filled with the differences.
                        fdataTable = new DataTable();

                        // Generate all combinations of size 2 from a set of 1 to table.columns
                        var combinations = Combinatorics.Combinations(2, localSelectedVariables.Count);

                        // The result arrays are resized to the number of pairs. With two selected
                        // numeric columns this is one pair, so pValues, name and fisNormal hold a
                        // single entry. With fewer than two numeric columns there are no pairs,
                        // the arrays become empty, and isNormal stays true.
                        Array.Resize(ref pValues, combinations.Count());
                        Array.Resize(ref name, combinations.Count());
                        Array.Resize(ref fisNormal, combinations.Count());

                        // Iterate through each of the combinations
                        foreach (var combination in combinations)
                        {
                            // For display purposes, grab the value we want as a string 
                            string valueToUse = localSelectedVariables[combination[0] - 1] + " - " + localSelectedVariables[combination[1] - 1];

                            // create a field with the combination
                            var column = new DataColumn(valueToUse, typeof(double));
                            // Combination indices are 1-based, hence the minus one. With the
                            // columns Antes and Depois the pair (1, 2) gives the column 'Antes -
                            // Depois'.
                            fdataTable.Columns.Add(column);

                            // Ordinals in Data, looked up once per pair, so the row loop indexes
                            // by position.
                            var sourceColumnIndex1 = Data.Columns[localSelectedVariables[combination[0] - 1]].Ordinal;
                            var sourceColumnIndex2 = Data.Columns[localSelectedVariables[combination[1] - 1]].Ordinal;

                            // Counts the differences written so far for this pair. It is also the
                            // index of the next free row.
                            int rowCount = 0;

                            // Rows where either value is missing are skipped, so the differences
                            // are packed at the top and don't stay aligned with source rows.
                            // Example: source rows (5, 3), (empty, 4), (7, 2) give differences 2
                            // and 5 in rows 0 and 1.
                            for (int sourceRowIndex = 0; sourceRowIndex < Data.Rows.Count; sourceRowIndex++)
                            {
                                if (!Data.Rows[sourceRowIndex][sourceColumnIndex1].IsNullOrEquivalent() && !Data.Rows[sourceRowIndex][sourceColumnIndex2].IsNullOrEquivalent())
                                {
                                    // With the one pair built here, rowCount equals the row count
                                    // at this point, so each kept source row appends one new row.
                                    if (rowCount <= fdataTable.Rows.Count)
                                    {
                                        fdataTable.Rows.Add();
                                        rowCount += 1;
                                    }

                                    // First column minus second: 5 and 3 give 2.
                                    double d = Convert.ToDouble(Data.Rows[sourceRowIndex][sourceColumnIndex1]) - Convert.ToDouble(Data.Rows[sourceRowIndex][sourceColumnIndex2]);
                                    // rowCount has already been increased, so rowCount - 1 is the
                                    // row just added.
                                    fdataTable.Rows[rowCount - 1][fdataTable.Columns[valueToUse].Ordinal] = d;
                                }
                            }

                        }

                        for (int i = 0; i < fdataTable.Columns.Count; i++)  // cada combinação, para evitar que em um falso positivo ele rode o Welch e não o correto (teste t pareado ou teste de wilcoxon)
                        {
                            // numberOfSamples is reused for each column, and only its latest value
                            // picks Shapiro-Wilk (n <= 50) or Kolmogorov-Smirnov (n > 50). A
                            // column with exactly 50 values still uses Shapiro-Wilk.
                            numberOfSamples = fdataTable.CountNumericValuesAt(i);

                            if (numberOfSamples <= 50)
                            {
                                var shapiroTest = new ShapiroTest();
                                if (shapiroTest.Run(fdataTable, fdataTable.Columns[i].ColumnName))
                                {
                                    normality.Text.AddRange(shapiroTest.Result);
                                    fisNormal[i] = shapiroTest.IsNormal;
                                    pValues[i] = shapiroTest.PValue;
                                    name[i] = "Shapiro-Wilk";
                                }
                                else
                                {
                                    // The message names the difference column, e.g. 'A - B'.
                                    normality.Text.Add($"Não foi possível executar o Teste de Shapiro-Wilk. Houve um erro interno ao processar a diferença entre os grupos '{fdataTable.Columns[i].ColumnName}'.");
                                }
                            }
                            else
                            {
                                var kolmogorovSmirnovTest = new KolmogorovSmirnovTest();
                                if (kolmogorovSmirnovTest.Run(fdataTable, fdataTable.Columns[i].ColumnName))
                                {
                                    normality.Text.AddRange(kolmogorovSmirnovTest.Result);
                                    fisNormal[i] = kolmogorovSmirnovTest.IsNormal;
                                    pValues[i] = kolmogorovSmirnovTest.PValue;
                                    name[i] = "Kolmogorov-Smirnov";
                                }
                                else
                                {
                                    normality.Text.Add($"Não foi possível executar o Teste de Kolmogorov-Smirnov. Houve um erro interno ao processar a diferença entre os grupos '{fdataTable.Columns[i].ColumnName}'.");
                                }
                            }

                            // If the normality test failed, name[i] is null, pValues[i] is 0, and
                            // fisNormal[i] is false, so the row is still added. isNormal then
                            // drops to false, which sends the analysis down the non-parametric
                            // path.
                            normalityTable.AddRow(fdataTable.Columns[i].ColumnName, fdataTable.CountNumericValuesAt(i), name[i], pValues[i], fisNormal[i]);

                            if (!fisNormal[i]) isNormal = false;

                        }
                    }
                    else  // só individuais iguais para o caso de dependentes (pareados) com 3+ grupos ou independentes para qualquer número de grupos
                    {
                        // Independent groups of any count, and paired data with three or more
                        // variables: each selected column is tested on its own, straight from
                        // Data.
                        for (int i = 0; i < selectedVariables.Count; i++)
                        {
                            // The count is taken per column, so columns with different numbers of
                            // values can get different normality tests.
                            numberOfSamples = Data.CountNumericValuesAt(selectedVariables[i]);

                            // Same threshold as the paired branch: 50 values or fewer uses
                            // Shapiro-Wilk, more uses Kolmogorov-Smirnov.
                            if (numberOfSamples <= 50)
                            {
                                var shapiroTest = new ShapiroTest();
                                if (shapiroTest.Run(Data, selectedVariables[i]))
                                {
                                    normality.Text.AddRange(shapiroTest.Result);
                                    fisNormal[i] = shapiroTest.IsNormal;
                                    pValues[i] = shapiroTest.PValue;
                                    name[i] = "Shapiro-Wilk";
                                }
                                else
                                {
                                    normality.Text.Add($"Não foi possível executar o Teste de Shapiro-Wilk. Houve um erro interno ao processar a variável '{selectedVariables[i]}'.");
                                }
                            }
                            else
                            {
                                var kolmogorovSmirnovTest = new KolmogorovSmirnovTest();
                                if (kolmogorovSmirnovTest.Run(Data, selectedVariables[i]))
                                {
                                    normality.Text.AddRange(kolmogorovSmirnovTest.Result);
                                    fisNormal[i] = kolmogorovSmirnovTest.IsNormal;
                                    pValues[i] = kolmogorovSmirnovTest.PValue;
                                    name[i] = "Kolmogorov-Smirnov";
                                }
                                else
                                {
                                    normality.Text.Add($"Não foi possível executar o Teste de Kolmogorov-Smirnov. Houve um erro interno ao processar a variável '{selectedVariables[i]}'.");
                                }
                            }

                            // As in the paired branch, a failed test still adds a row with no test
                            // name and p-value 0 and marks the data as not normal.
                            normalityTable.AddRow(selectedVariables[i], Data.CountNumericValuesAt(selectedVariables[i]), name[i], pValues[i], fisNormal[i]);

                            if (!fisNormal[i]) isNormal = false;

                        }
                    }





                    // The normality table always goes in after the descriptive table, in both the
                    // paired and the independent case.
                    resultsTables.Items.Add(normalityTable);








                    // Every series was normal, so a parametric test is used. The sub-branches
                    // split on pairing, then on two versus more groups.
                    if (isNormal)
                    {

                        if (isPaired)
                        {
                            if (isTwoGroups)
                            {
                                var pairedTTest = new PairedTTest();
                                // The normality check ran on the differences, but the paired t
                                // test itself reads the two original columns from Data.
                                if (pairedTTest.Run(Data, selectedVariables[0], selectedVariables[1]))
                                {
                                    hypothesisTest.Text.AddRange(pairedTTest.Result);
                                    hypothesisTestTable.AddRow("Teste T pareado", pairedTTest.PValue, pairedTTest.Stat, pairedTTest.CriticalValue);
                                }
                                else
                                {
                                    hypothesisTest.Text.Add("Não foi possível executar o Teste T para dados pareados. Houve um erro interno.");
                                }

                            }
                            else  // more than two groups
                            {

                                // Repeated measures ANOVA with a sphericity check. isSpherical
                                // decides whether the unadjusted ANOVA row is reported.
                                // generateBonferroni decides whether pairwise comparisons follow.
                                var repeatedMeasureAnovaTest = new RepeatedMeasuresAnovaTest();
                                bool isSpherical = false;
                                bool generateBonferroni = false;

                                // The ANOVA runs first. Mauchly and both epsilon tests run only
                                // after it succeeded, and each reads its own result from the same
                                // columns.
                                if (repeatedMeasureAnovaTest.Run(Data, selectedVariables))
                                {

                                    var mauchlyTest = new MauchlyTest();
                                    if (mauchlyTest.Run(Data, selectedVariables))
                                    {
                                        sphericity.Text.AddRange(mauchlyTest.Result);
                                        testsResultSphericity.AddRow("Teste de Mauchly", mauchlyTest.PValue);

                                        // Sphericity holds, so the plain ANOVA is reported.
                                        // Bonferroni follows only when that ANOVA finds the means
                                        // differ.
                                        if (mauchlyTest.AreSpherical)
                                        {
                                            isSpherical = true;
                                            if (!repeatedMeasureAnovaTest.AreEqual) generateBonferroni = true;

                                        }
                                        else
                                        {
                                            // Sphericity fails, so the Greenhouse-Geisser epsilon
                                            // is tried first.
                                            var greenhouseGeisserEpsilonTest = new GreenhouseGeisserEpsilonTest();
                                            if (greenhouseGeisserEpsilonTest.Run(Data, selectedVariables, ANOVATests.RepeatedMeasures))
                                            {
                                                // When the GG test reports equality, the unadjusted
                                                // ANOVA row is reported. Only the Mauchly-spherical
                                                // case and the Huynh-Feldt-adjusted case set
                                                // generateBonferroni.
                                                if (greenhouseGeisserEpsilonTest.AreEqual)
                                                {
                                                    isSpherical = true;
                                                }
                                                else
                                                {

                                                    var huynhFeldtEpsilonTest = new HuynhFeldtEpsilonTest();
                                                    // The Huynh-Feldt test takes the GG epsilon as
                                                    // input, so it can only run after the GG test
                                                    // succeeded.
                                                    if (huynhFeldtEpsilonTest.Run(Data, selectedVariables, ANOVATests.RepeatedMeasures, greenhouseGeisserEpsilonTest.GGE))
                                                    {
                                                        if (huynhFeldtEpsilonTest.AreEqual)  // se for igual com correção (mais conservadora), quer dizer que pode-se manter mais uma vez
                                                        {
                                                            isSpherical = true;
                                                        }
                                                        else
                                                        {
                                                            // The Huynh-Feldt row borrows the ANOVA critical
                                                            // value, so this assignment must come before AddRow.
                                                            huynhFeldtEpsilonTest.CriticalValue = repeatedMeasureAnovaTest.CriticalValue;
                                                            // The adjusted result is reported instead of the
                                                            // plain ANOVA, because isSpherical stays false on
                                                            // this path.
                                                            hypothesisTest.Text.AddRange(huynhFeldtEpsilonTest.Result);
                                                            hypothesisTestTable.AddRow("ANOVA para medidas repetidas ajustado nos graus de liberdade (HFE)", huynhFeldtEpsilonTest.PValue, huynhFeldtEpsilonTest.Stat, huynhFeldtEpsilonTest.CriticalValue);
                                                            // The adjusted test found a difference, so pairwise
                                                            // Bonferroni comparisons follow.
                                                            generateBonferroni = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        hypothesisTest.Text.Add("Não foi possível executar o Teste ANOVA para medidas repetidas com a correção do Epsilon de Huynh e Feldt. Houve um erro interno.");
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                hypothesisTest.Text.Add("Não foi possível executar o Teste ANOVA para medidas repetidas com a correção do Epsilon de Greenhouse e Geisser. Houve um erro interno.");
                                            }

                                        }


                                        // False when the Huynh-Feldt adjustment was reported or
                                        // when an epsilon test failed. The plain ANOVA row is then
                                        // left out.
                                        if (isSpherical)
                                        {
                                            hypothesisTest.Text.AddRange(repeatedMeasureAnovaTest.Result);
                                            hypothesisTestTable.AddRow("ANOVA para medidas repetidas", repeatedMeasureAnovaTest.PValue, repeatedMeasureAnovaTest.Stat, repeatedMeasureAnovaTest.CriticalValue);
                                        }


                                        if (generateBonferroni)
                                        {
                                            var bonferroniTest = new BonferroniTest();
                                            if (bonferroniTest.Run(Data, selectedVariables))
                                            {
                                                bonferroni.Text.AddRange(bonferroniTest.Result);
                                                // The Bonferroni table takes its data from the
                                                // test's own results table. It is added to the
                                                // report even when left empty.
                                                bonferroniTable.Data = bonferroniTest.ResultsTable.Data;
                                            }
                                            else
                                            {
                                                bonferroni.Text.Add("Não foi possível executar o Teste de Bonferroni. Houve um erro interno.");
                                            }
                                        }
                                    }
                                    else
                                    {
                                        hypothesisTest.Text.Add("Não foi possível executar o Teste de Mauchly. Houve um erro interno.");
                                    }
                                }
                                else
                                {
                                    hypothesisTest.Text.Add("Não foi possível executar o Teste ANOVA para medidas repetidas. Houve um erro interno.");
                                }

                            }



                        }
                        else  // not paired
                        {

                            // Two independent groups: Levene's test picks the pooled t test for
                            // equal variances or the unequal-variance t test.
                            if (isTwoGroups)
                            {
                                var leveneTest = new LeveneTest();
                                // Both columns go to Levene as a list. Its result text and p-value
                                // go to the equality-of-variances section and table.
                                if (leveneTest.Run(Data, selectedVariables))
                                {
                                    equalityOfVariances.Text.AddRange(leveneTest.Result);
                                    testsResultComparison.AddRow("Teste de Levene", leveneTest.PValue);

                                    if (leveneTest.AreEqual)
                                    {
                                        var tTest = new TTest();
                                        if (tTest.Run(Data, selectedVariables[0], selectedVariables[1]))
                                        {
                                            hypothesisTest.Text.AddRange(tTest.Result);
                                            hypothesisTestTable.AddRow("Teste T independente", tTest.PValue, tTest.Stat, tTest.CriticalValue);
                                        }
                                        else
                                        {
                                            hypothesisTest.Text.Add("Não foi possível executar o Teste T para dados não pareados. Houve um erro interno.");
                                        }

                                    }
                                    else
                                    {
                                        // The variances differ, so the t test for unequal
                                        // variances is used.
                                        var twoSampleTTestTest = new TwoSampleTTestTest();
                                        if (twoSampleTTestTest.Run(Data, selectedVariables[0], selectedVariables[1]))
                                        {
                                            hypothesisTest.Text.AddRange(twoSampleTTestTest.Result);
                                            hypothesisTestTable.AddRow("Teste T para variâncias diferentes", twoSampleTTestTest.PValue, twoSampleTTestTest.Stat, twoSampleTTestTest.CriticalValue);
                                        }
                                        else
                                        {
                                            hypothesisTest.Text.Add("Não foi possível executar o Teste T para variâncias diferentes. Houve um erro interno.");
                                        }

                                    }
                                }
                                else
                                {
                                    // When Levene fails, no t test runs at all. Only this message
                                    // reaches the report.
                                    equalityOfVariances.Text.Add("Não foi possível executar o Teste de Levene. Houve um erro interno.");
                                }




                            }
                            else  // more than two groups
                            {
                                // Three or more independent groups: Levene's test picks the
                                // one-way ANOVA for equal variances or Welch's test, and each is
                                // followed by Bonferroni when it finds a difference.
                                var leveneTest = new LeveneTest();
                                if (leveneTest.Run(Data, selectedVariables))
                                {
                                    equalityOfVariances.Text.AddRange(leveneTest.Result);
                                    testsResultComparison.AddRow("Teste de Levene", leveneTest.PValue);

                                    if (leveneTest.AreEqual)
                                    {
                                        var oneWayAnovaTest = new OneWayAnovaTest();
                                        if (oneWayAnovaTest.Run(Data, selectedVariables))
                                        {
                                            hypothesisTest.Text.AddRange(oneWayAnovaTest.Result);
                                            hypothesisTestTable.AddRow("ANOVA", oneWayAnovaTest.PValue, oneWayAnovaTest.Stat, oneWayAnovaTest.CriticalValue);
                                            // AreEqual false means the ANOVA found differing
                                            // means, which triggers the pairwise comparisons.
                                            if (!oneWayAnovaTest.AreEqual)
                                            {
                                                var bonferroniTest = new BonferroniTest();
                                                if (bonferroniTest.Run(Data, selectedVariables))
                                                {
                                                    bonferroni.Text.AddRange(bonferroniTest.Result);
                                                    bonferroniTable.Data = bonferroniTest.ResultsTable.Data;
                                                }
                                                else
                                                {
                                                    bonferroni.Text.Add("Não foi possível executar o Teste de Bonferroni. Houve um erro interno.");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            hypothesisTest.Text.Add("Não foi possível executar o Teste ANOVA. Houve um erro interno.");
                                        }
                                    }
                                    else
                                    {
                                        // Unequal variances: Welch replaces the one-way ANOVA.
                                        var welchTest = new WelchTest();
                                        if (welchTest.Run(Data, selectedVariables))
                                        {
                                            hypothesisTest.Text.AddRange(welchTest.Result);
                                            hypothesisTestTable.AddRow("Teste de Teste T de Welch", welchTest.PValue, welchTest.Stat, welchTest.CriticalValue);
                                            // Same follow-up rule as the ANOVA: Bonferroni runs
                                            // only when Welch finds a difference.
                                            if (!welchTest.AreEqual)
                                            {
                                                var bonferroniTest = new BonferroniTest();
                                                if (bonferroniTest.Run(Data, selectedVariables))
                                                {
                                                    bonferroni.Text.AddRange(bonferroniTest.Result);
                                                    bonferroniTable.Data = bonferroniTest.ResultsTable.Data;
                                                }
                                                else
                                                {
                                                    bonferroni.Text.Add("Não foi possível executar o Teste de Bonferroni. Houve um erro interno.");
                                                }
                                            }
                                        }
                                        else
                                        {
                                            hypothesisTest.Text.Add("Não foi possível executar o Teste de Welch. Houve um erro interno.");
                                        }

                                    }
                                }
                                else
                                {
                                    // As with two groups, a failed Levene test stops this branch
                                    // before any hypothesis test.
                                    equalityOfVariances.Text.Add("Não foi possível executar o Teste de Levene. Houve um erro interno.");
                                }
                            }




                        }

                    }
                    else  // not normal...
                    {

                        // Some series was not normal or its normality test failed, so rank-based
                        // tests are used. Wilcoxon for two paired, Friedman for three or more
                        // paired, Mann-Whitney for two independent, Kruskal-Wallis for three or
                        // more independent.
                        if (isPaired)
                        {

                            if (isTwoGroups)
                            {
                                var wilcoxonTest = new WilcoxonTest();
                                if (wilcoxonTest.Run(Data, selectedVariables[0], selectedVariables[1]))
                                {
                                    hypothesisTest.Text.AddRange(wilcoxonTest.Result);
                                    // The critical-value column is switched off before the row is
                                    // added. The same is done for every rank-based test below.
                                    hypothesisTestTable.ShowCriticalValue = false;
                                    hypothesisTestTable.AddRow("Teste de Wilcoxon", wilcoxonTest.PValue, wilcoxonTest.Stat, wilcoxonTest.CriticalValue);
                                }
                                else
                                {
                                    hypothesisTest.Text.Add("Não foi possível executar o Teste de Wilcoxon. Houve um erro interno.");
                                }

                            }
                            else  // mais que dois grupos dependentes
                            {
                                var friedmanTest = new FriedmanTest();
                                if (friedmanTest.Run(Data, selectedVariables))
                                {
                                    hypothesisTest.Text.AddRange(friedmanTest.Result);
                                    hypothesisTestTable.ShowCriticalValue = false;
                                    hypothesisTestTable.AddRow("Teste de Friedman", friedmanTest.PValue, friedmanTest.Stat, friedmanTest.CriticalValue);

                                    // A Friedman result showing a difference brings in the
                                    // Bonferroni comparisons, as the parametric branches do.
                                    if (!friedmanTest.AreEqual)
                                    {
                                        var bonferroniTest = new BonferroniTest();
                                        if (bonferroniTest.Run(Data, selectedVariables))
                                        {
                                            bonferroni.Text.AddRange(bonferroniTest.Result);
                                            bonferroniTable.Data = bonferroniTest.ResultsTable.Data;
                                        }
                                        else
                                        {
                                            bonferroni.Text.Add("Não foi possível executar o Teste de Bonferroni. Houve um erro interno.");
                                        }
                                    }
                                }
                                else
                                {
                                    hypothesisTest.Text.Add("Não foi possível executar o Teste de Friedman. Houve um erro interno.");
                                }
                            }



                        }
                        else  // independentes
                        {
                            if (isTwoGroups)
                            {
                                var manWhitneyTest = new ManWhitneyTest();
                                if (manWhitneyTest.Run(Data, selectedVariables[0], selectedVariables[1]))
                                {
                                    hypothesisTest.Text.AddRange(manWhitneyTest.Result);
                                    hypothesisTestTable.ShowCriticalValue = false;
                                    hypothesisTestTable.AddRow("Teste de Mann-Whitney", manWhitneyTest.PValue, manWhitneyTest.Stat, manWhitneyTest.CriticalValue);
                                }
                                else
                                {
                                    hypothesisTest.Text.Add("Não foi possível executar o Teste de Mann-Whitney. Houve um erro interno.");
                                }


                            }
                            else  // mais que dois grupos independentes
                            {
                                var kruskalWallisTest = new KruskalWallisTest();
                                if (kruskalWallisTest.Run(Data, selectedVariables))
                                {
                                    hypothesisTest.Text.AddRange(kruskalWallisTest.Result);
                                    hypothesisTestTable.ShowCriticalValue = false;
                                    hypothesisTestTable.AddRow("Teste de Kruskal-Wallis", kruskalWallisTest.PValue, kruskalWallisTest.Stat, kruskalWallisTest.CriticalValue);

                                    // Kruskal-Wallis follows the same rule: Bonferroni only when
                                    // the groups differ.
                                    if (!kruskalWallisTest.AreEqual)
                                    {
                                        var bonferroniTest = new BonferroniTest();
                                        if (bonferroniTest.Run(Data, selectedVariables))
                                        {
                                            bonferroni.Text.AddRange(bonferroniTest.Result);
                                            bonferroniTable.Data = bonferroniTest.ResultsTable.Data;
                                        }
                                        else
                                        {
                                            bonferroni.Text.Add("Não foi possível executar o Teste de Bonferroni. Houve um erro interno.");
                                        }
                                    }

                                }
                                else
                                {
                                    hypothesisTest.Text.Add("Não foi possível executar o Teste de Kruskal-Wallis. Houve um erro interno.");
                                }



                            }

                        }

                    }





                    // These four tables are added in every multi-variable run, filled or not.
                    // Report table order is descriptive, normality, variances, sphericity,
                    // hypothesis, Bonferroni.
                    resultsTables.Items.Add(testsResultComparison);
                    resultsTables.Items.Add(testsResultSphericity);
                    resultsTables.Items.Add(hypothesisTestTable);
                    resultsTables.Items.Add(bonferroniTable);


                }

                // The text sections follow a fixed order, whichever branch ran. In the one-group
                // case they come after the untitled t test section and stay empty.
                resultsText.Items.Add(normality);

                resultsText.Items.Add(equalityOfVariances);
                resultsText.Items.Add(sphericity);

                resultsText.Items.Add(hypothesisTest);
                resultsText.Items.Add(bonferroni);



                // The report is built as a heading, then all tables, then all text, and raised as
                // one HTML string.
                if (!resultsText.IsNullOrEquivalent())
                {

                    var rtf = "<h1>Resultado da análise</h1>";
                    rtf += resultsTables.ToHTML();
                    rtf += resultsText.ToHTML();
                    ReportViewerFired(rtf);

                }
                else
                {
                    ReportViewerFired("<p>Houve erro ao processar a solicitação</p>");
                    // Returning false keeps the wizard on the variables step after the error
                    // paragraph is raised.
                    return false;
                }

            }



            // Reached after a successful report, or after a passed check on the arrangement or
            // transform step, and lets the wizard move on.
            return true;
        }







        /// <summary>
        /// Maps the current step to a panel. With DataArrange 1: step 1 arrangement, 2 variables, 3
        /// result. Otherwise: 1 arrangement, 2 transform, 3 variables, 4 result. All panels are
        /// hidden first, so at most one stays visible, and a step with no panel shows none.
        /// </summary>
        public override void ShowStep()
        {
            DataArrangePanel.Visible = false;
            TransformPanel.Visible = false;
            VariablesPanel.Visible = false;
            ResultPanel.Visible = false;
            // The clipboard button is hidden at every step and nothing here shows it again.
            ClipboardButton.Visible = false;

            DataArrangePanel.Visible = (Step == 1);

            if (DataArrange == 1)
            {
                VariablesPanel.Visible = (Step == 2);
                ResultPanel.Visible = (Step == 3);
            }
            else
            {
                TransformPanel.Visible = (Step == 2);
                VariablesPanel.Visible = (Step == 3);
                ResultPanel.Visible = (Step == 4);
            }


            // The lists are rebuilt from Data each time the variables panel appears, so the
            // columns made by a regrouping, or the original ones after a return to typed data, are
            // offered.
            if (Data != null && VariablesPanel.Visible)
            {
                VariablesListboxesControl.FillListBoxFromData(VariablesListboxesControl.UnselectedListBox, VariablesListboxesControl.SelectedListBox, Data, "");
            }

            // The base runs after the panels are set, and the button changes below come after it,
            // so they override whatever the base set for these buttons.
            base.ShowStep();

            // On step 1 both buttons are hidden. Clicking a picture is the only way forward there.
            PreviousButton.Visible = !DataArrangePanel.Visible;
            NextButton.Visible = !DataArrangePanel.Visible;
            // Example: arrangement 1, on the variables panel, with one item highlighted in the
            // selected list: the next button reads Concluir. This tests highlighted items, not the
            // number of items moved.
            if (VariablesPanel.Visible && DataArrange == 1 && VariablesListboxesControl.SelectedListBox.SelectedItems.Count >= 1) NextButton.Text = "Concluir";

            // The result page is the last page, so there is nothing to advance to.
            if (ResultPanel.Visible) NextButton.Enabled = false;

        }














        /// <summary>
        /// Turns a long table into one column per distinct value of the group column, filled with
        /// the value column's values. For example, rows (10, A), (12, B) and (11, A) become column A holding
        /// 10 and 11, and column B holding 12.
        /// </summary>
        private void TransformData()
        {

            // Regrouping always starts from the long table. Without this restore, a second
            // regrouping would run on the table made by the first one.
            if (DataBackup != null) Data = DataBackup.Copy();

            // Both combos need a selection here. The second combo's handler checks this before
            // calling.
            var valueColumn = ComboBoxTransformar1.SelectedItem.ToString();    // campo que será transformado
            var groupColumn = ComboBoxTransformar2.SelectedItem.ToString();    // campo pelo qual será feita a transformação

            var dtResult = new DataTable();

            // records keeps one row per distinct group value, and is used only to list the new
            // column names.
            var records = Data.AsEnumerable().GroupBy(r => new { Id = r[groupColumn] }).Select(g => g.OrderBy(r => r[groupColumn]).First()).CopyToDataTable();

            // One column per distinct group value. Each is named by the value's text and typed
            // like the value column, so the values keep their type.
            foreach (DataRow record in records.Rows)
            {
                var columnName = record[groupColumn].ToString();
                // A group value whose column was already added gets no second column.
                if (!dtResult.Columns.Contains(columnName))
                {
                    var type = records.Columns[valueColumn].DataType;
                    dtResult.Columns.Add(columnName, type);
                }
            }

            // Each source value goes into the first result row whose cell for its group is still
            // empty, or into a new row. Values fill each group column downward in source order.
            // Example: (10, A), (12, B), (11, A) gives row 0 with A 10 and B 12, and row 1 with A
            // 11 and B empty.
            foreach (DataRow row in Data.Rows)
            {
                DataRow destRow = null;
                var isNew = false;
                if (dtResult.Rows.Count > 0)
                {
                    foreach (DataRow dest in dtResult.Rows)
                    {
                        // A DBNull cell turns into an empty string here, so an unfilled cell
                        // counts as free.
                        if (dest[row[groupColumn].ToString()].ToString().IsNullOrEquivalent())
                        {
                            destRow = dest;
                            break;
                        }
                    }
                }
                if (destRow == null)
                {
                    destRow = dtResult.NewRow();
                    isNew = true;
                }
                destRow[row[groupColumn].ToString()] = row[valueColumn];

                // Existing rows are changed in place. Only a row created in this pass is appended.
                if (isNew) dtResult.Rows.Add(destRow);
            }

            // The backup is taken only the first time, so later regroupings never overwrite the
            // long table with a regrouped one.
            if (DataBackup == null) DataBackup = Data.Copy();

            Data = dtResult;

            // The grid previews the regrouped table right away.
            DataGrid.DataSource = Data;

        }


        /// <summary>
        /// true enables the value and group choices and fills the first combo, which chains into
        /// filling the second and regrouping. false disables them and puts the long table back.
        /// Both radio handlers call this on every change of their button, whether it was checked or
        /// unchecked.
        /// </summary>
        public void EnableTransformFields(bool value)
        {
            LabelTransformar1.Enabled = value;
            ComboBoxTransformar1.Enabled = value;

            LabelTransformar2.Enabled = value;
            ComboBoxTransformar2.Enabled = value;

            if (value) FillComboBoxData(ComboBoxTransformar1);
            else
            {
                // Data and DataBackup then point to the same table. TransformData and the first
                // combo's handler copy the backup before regrouping, so that table itself is not
                // altered by later regroupings.
                if (DataBackup != null) Data = DataBackup;
                // Shows the restored table. When the transform panel appears with typed data, this
                // is also how the preview first gets filled.
                DataGrid.DataSource = Data;
            }
        }


        private void ClipboardButton_Click(object sender, EventArgs e)
        {
            CopyRTFToClipboard();
        }

        private void RadioButtonDadosDigitados_CheckedChanged(object sender, EventArgs e)
        {
            EnableTransformFields(false);
        }

        private void RadioButtonDadosTransformados_CheckedChanged(object sender, EventArgs e)
        {
            EnableTransformFields(true);
        }

        /// <summary>
        /// The long table is restored before the second combo is refilled, so its choices are the
        /// original columns and not the group columns of an earlier regrouping.
        /// </summary>
        private void ComboBoxTransformar1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!RadioButtonDadosTransformados.Checked) return;
            if (DataBackup != null) Data = DataBackup.Copy();
            FillComboBoxData(ComboBoxTransformar2, ComboBoxTransformar1);
        }

        private void ComboBoxTransformar2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While typed data is selected, changes to this combo, such as the reset in
            // UpdateData, do nothing.
            if (!RadioButtonDadosTransformados.Checked) return;
            // Regrouping needs both choices. The handler returns when either is unset.
            if (ComboBoxTransformar1.SelectedIndex == -1 || ComboBoxTransformar2.SelectedIndex == -1) return;
            // Rebuilds Data from the long table with the current pair of choices.
            TransformData();
        }

        private void TransformPanel_VisibleChanged(object sender, EventArgs e)
        {
            // Opening the transform panel with typed data selected fills the preview grid and
            // keeps the choice fields disabled.
            if (TransformPanel.Visible && RadioButtonDadosDigitados.Checked) EnableTransformFields(false);
        }

        /// <summary>
        /// The DataByColumns picture sets arrangement 1 and jumps to step 2, which for this
        /// arrangement is the variables panel.
        /// </summary>
        private void PictureBoxGroup1_Click(object sender, EventArgs e)
        {

            DataArrange = 1;
            ShowStep(2);

        }

        /// <summary>
        /// The DataByLines picture sets arrangement 2, so step 2 becomes the transform panel.
        /// </summary>
        private void PictureBoxGroup2_Click(object sender, EventArgs e)
        {

            DataArrange = 2;
            ShowStep(2);

        }

        /// <summary>
        /// The paired or independent choice only matters with two or more variables. The mean field
        /// only matters with exactly one, which is the case where ValidateStep parses it.
        /// </summary>
        private void VariablesListboxesControl_SelectedListBoxItemsChanged()
        {
            PairedGroupBox.Visible = VariablesListboxesControl.SelectedListBox.Items.Count > 1;
            MeanLabel.Visible = VariablesListboxesControl.SelectedListBox.Items.Count == 1;
            MeanTextBox.Visible = VariablesListboxesControl.SelectedListBox.Items.Count == 1;
        }

        /// <summary>
        /// Releases the components container, which holds the tooltip, and then lets the base
        /// dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: all four step panels are docked to fill the same area, and ShowStep
        /// switches between them. It also wires the handlers: the picture clicks, the selected-list
        /// change, the transform panel's VisibleChanged, both combos' SelectedIndexChanged and both
        /// radio buttons' CheckedChanged. Typed data and paired data start checked, and the
        /// transform choice fields start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Analyze));
            this.DataArrangePanel = new System.Windows.Forms.Panel();
            this.DataArrangeOnePictureBox2 = new System.Windows.Forms.PictureBox();
            this.DataArrangeOnePictureBox = new System.Windows.Forms.PictureBox();
            this.DataArrangeLabel2 = new System.Windows.Forms.Label();
            this.DataArrangeLabel = new System.Windows.Forms.Label();
            this.VariablesPanel = new System.Windows.Forms.Panel();
            this.MeanTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.MeanLabel = new System.Windows.Forms.Label();
            this.PairedGroupBox = new System.Windows.Forms.GroupBox();
            this.infoPareado = new Oraculo.Global.Info();
            this.PairedRadioButton = new System.Windows.Forms.RadioButton();
            this.NotPairedRadioButton = new System.Windows.Forms.RadioButton();
            this.VariablesListboxesControl = new Oraculo.Global.MoveBetwenListboxesControl();
            this.ResultPanel = new System.Windows.Forms.Panel();
            this.ResultWebBrowser = new System.Windows.Forms.WebBrowser();
            this.ResultLabel = new System.Windows.Forms.Label();
            this.ClipboardButton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.TransformPanel = new System.Windows.Forms.Panel();
            this.ComboBoxTransformar2 = new System.Windows.Forms.ComboBox();
            this.LabelTransformar2 = new System.Windows.Forms.Label();
            this.ComboBoxTransformar1 = new System.Windows.Forms.ComboBox();
            this.LabelTransformar1 = new System.Windows.Forms.Label();
            this.DataGrid = new System.Windows.Forms.DataGridView();
            this.LabelPreviewDados = new System.Windows.Forms.Label();
            this.RadioButtonDadosTransformados = new System.Windows.Forms.RadioButton();
            this.RadioButtonDadosDigitados = new System.Windows.Forms.RadioButton();
            this.LabelTransform = new System.Windows.Forms.Label();
            this.ButtonPanel.SuspendLayout();
            this.DataArrangePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataArrangeOnePictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataArrangeOnePictureBox)).BeginInit();
            this.VariablesPanel.SuspendLayout();
            this.PairedGroupBox.SuspendLayout();
            this.ResultPanel.SuspendLayout();
            this.TransformPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // sectionHeader1
            // 
            this.sectionHeader1.BreadCrumbText = "Início > Analisar";
            this.sectionHeader1.Size = new System.Drawing.Size(838, 119);
            // 
            // TitleLabel
            // 
            this.TitleLabel.Size = new System.Drawing.Size(838, 69);
            this.TitleLabel.Text = "Analisar";
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.ClipboardButton);
            this.ButtonPanel.Location = new System.Drawing.Point(0, 567);
            this.ButtonPanel.Margin = new System.Windows.Forms.Padding(23);
            this.ButtonPanel.Size = new System.Drawing.Size(838, 69);
            this.ButtonPanel.Controls.SetChildIndex(this.PreviousButton, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.NextButton, 0);
            this.ButtonPanel.Controls.SetChildIndex(this.ClipboardButton, 0);
            // 
            // NextButton
            // 
            this.NextButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.NextButton.Location = new System.Drawing.Point(524, 21);
            this.NextButton.Margin = new System.Windows.Forms.Padding(7, 27, 27, 27);
            // 
            // PreviousButton
            // 
            this.PreviousButton.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
            this.PreviousButton.Location = new System.Drawing.Point(437, 20);
            this.PreviousButton.Margin = new System.Windows.Forms.Padding(27, 27, 0, 27);
            // 
            // DataArrangePanel
            // 
            this.DataArrangePanel.AutoScroll = true;
            this.DataArrangePanel.Controls.Add(this.DataArrangeOnePictureBox2);
            this.DataArrangePanel.Controls.Add(this.DataArrangeOnePictureBox);
            this.DataArrangePanel.Controls.Add(this.DataArrangeLabel2);
            this.DataArrangePanel.Controls.Add(this.DataArrangeLabel);
            this.DataArrangePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataArrangePanel.Location = new System.Drawing.Point(0, 188);
            this.DataArrangePanel.Name = "DataArrangePanel";
            this.DataArrangePanel.Padding = new System.Windows.Forms.Padding(7);
            this.DataArrangePanel.Size = new System.Drawing.Size(838, 379);
            this.DataArrangePanel.TabIndex = 0;
            // 
            // DataArrangeOnePictureBox2
            // 
            this.DataArrangeOnePictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DataArrangeOnePictureBox2.Image = Resources.DataByLines;
            this.DataArrangeOnePictureBox2.Location = new System.Drawing.Point(428, 70);
            this.DataArrangeOnePictureBox2.MaximumSize = new System.Drawing.Size(307, 195);
            this.DataArrangeOnePictureBox2.Name = "DataArrangeOnePictureBox2";
            this.DataArrangeOnePictureBox2.Size = new System.Drawing.Size(307, 195);
            this.DataArrangeOnePictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DataArrangeOnePictureBox2.TabIndex = 5;
            this.DataArrangeOnePictureBox2.TabStop = false;
            this.DataArrangeOnePictureBox2.Click += new System.EventHandler(this.PictureBoxGroup2_Click);
            // 
            // DataArrangeOnePictureBox
            // 
            this.DataArrangeOnePictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DataArrangeOnePictureBox.Image = Resources.DataByColumns;
            this.DataArrangeOnePictureBox.Location = new System.Drawing.Point(104, 70);
            this.DataArrangeOnePictureBox.MaximumSize = new System.Drawing.Size(307, 195);
            this.DataArrangeOnePictureBox.Name = "DataArrangeOnePictureBox";
            this.DataArrangeOnePictureBox.Size = new System.Drawing.Size(307, 195);
            this.DataArrangeOnePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DataArrangeOnePictureBox.TabIndex = 4;
            this.DataArrangeOnePictureBox.TabStop = false;
            this.DataArrangeOnePictureBox.Click += new System.EventHandler(this.PictureBoxGroup1_Click);
            // 
            // DataArrangeLabel2
            // 
            this.DataArrangeLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DataArrangeLabel2.AutoSize = true;
            this.DataArrangeLabel2.Location = new System.Drawing.Point(303, 41);
            this.DataArrangeLabel2.Margin = new System.Windows.Forms.Padding(20);
            this.DataArrangeLabel2.Name = "DataArrangeLabel2";
            this.DataArrangeLabel2.Size = new System.Drawing.Size(233, 15);
            this.DataArrangeLabel2.TabIndex = 3;
            this.DataArrangeLabel2.Text = "Clique na figura que representa seus dados";
            // 
            // DataArrangeLabel
            // 
            this.DataArrangeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DataArrangeLabel.AutoSize = true;
            this.DataArrangeLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataArrangeLabel.Location = new System.Drawing.Point(274, 0);
            this.DataArrangeLabel.Margin = new System.Windows.Forms.Padding(20);
            this.DataArrangeLabel.Name = "DataArrangeLabel";
            this.DataArrangeLabel.Size = new System.Drawing.Size(290, 21);
            this.DataArrangeLabel.TabIndex = 0;
            this.DataArrangeLabel.Text = "Como estão organizados os seus dados?";
            // 
            // VariablesPanel
            // 
            this.VariablesPanel.AutoScroll = true;
            this.VariablesPanel.Controls.Add(this.MeanTextBox);
            this.VariablesPanel.Controls.Add(this.label1);
            this.VariablesPanel.Controls.Add(this.MeanLabel);
            this.VariablesPanel.Controls.Add(this.PairedGroupBox);
            this.VariablesPanel.Controls.Add(this.VariablesListboxesControl);
            this.VariablesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VariablesPanel.Location = new System.Drawing.Point(0, 188);
            this.VariablesPanel.Margin = new System.Windows.Forms.Padding(0);
            this.VariablesPanel.Name = "VariablesPanel";
            this.VariablesPanel.Size = new System.Drawing.Size(838, 379);
            this.VariablesPanel.TabIndex = 0;
            // 
            // MeanTextBox
            // 
            this.MeanTextBox.Location = new System.Drawing.Point(31, 265);
            this.MeanTextBox.Name = "MeanTextBox";
            this.MeanTextBox.Size = new System.Drawing.Size(116, 23);
            this.MeanTextBox.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 21);
            this.label1.TabIndex = 19;
            this.label1.Text = "Que variáveis deseja utilizar?";
            // 
            // MeanLabel
            // 
            this.MeanLabel.AutoSize = true;
            this.MeanLabel.Location = new System.Drawing.Point(28, 241);
            this.MeanLabel.Name = "MeanLabel";
            this.MeanLabel.Size = new System.Drawing.Size(222, 15);
            this.MeanLabel.TabIndex = 17;
            this.MeanLabel.Text = "Média que se deseja fazer a comparação:";
            // 
            // PairedGroupBox
            // 
            this.PairedGroupBox.Controls.Add(this.infoPareado);
            this.PairedGroupBox.Controls.Add(this.PairedRadioButton);
            this.PairedGroupBox.Controls.Add(this.NotPairedRadioButton);
            this.PairedGroupBox.Location = new System.Drawing.Point(24, 241);
            this.PairedGroupBox.Name = "PairedGroupBox";
            this.PairedGroupBox.Size = new System.Drawing.Size(344, 106);
            this.PairedGroupBox.TabIndex = 16;
            this.PairedGroupBox.TabStop = false;
            this.PairedGroupBox.Text = "Os dados são:";
            this.toolTip1.SetToolTip(this.PairedGroupBox, "Informe se as amostras são de dados pareados ou se não são pareadas");
            // 
            // infoPareado
            // 
            this.infoPareado.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("infoPareado.BackgroundImage")));
            this.infoPareado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.infoPareado.Location = new System.Drawing.Point(93, -3);
            this.infoPareado.Message = "";
            this.infoPareado.Name = "infoPareado";
            this.infoPareado.Size = new System.Drawing.Size(24, 24);
            this.infoPareado.TabIndex = 2;
            this.infoPareado.TabStop = false;
            // 
            // PairedRadioButton
            // 
            this.PairedRadioButton.AutoSize = true;
            this.PairedRadioButton.Checked = true;
            this.PairedRadioButton.Location = new System.Drawing.Point(34, 36);
            this.PairedRadioButton.Name = "PairedRadioButton";
            this.PairedRadioButton.Size = new System.Drawing.Size(153, 19);
            this.PairedRadioButton.TabIndex = 0;
            this.PairedRadioButton.TabStop = true;
            this.PairedRadioButton.Text = "Pareados (Dependentes)";
            this.PairedRadioButton.UseVisualStyleBackColor = true;
            // 
            // NotPairedRadioButton
            // 
            this.NotPairedRadioButton.AutoSize = true;
            this.NotPairedRadioButton.Location = new System.Drawing.Point(34, 62);
            this.NotPairedRadioButton.Name = "NotPairedRadioButton";
            this.NotPairedRadioButton.Size = new System.Drawing.Size(187, 19);
            this.NotPairedRadioButton.TabIndex = 1;
            this.NotPairedRadioButton.TabStop = true;
            this.NotPairedRadioButton.Text = "Não pareados (Independentes)";
            this.NotPairedRadioButton.UseVisualStyleBackColor = true;
            // 
            // VariablesListboxesControl
            // 
            this.VariablesListboxesControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VariablesListboxesControl.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VariablesListboxesControl.Location = new System.Drawing.Point(20, 41);
            this.VariablesListboxesControl.Margin = new System.Windows.Forms.Padding(20);
            this.VariablesListboxesControl.Name = "VariablesListboxesControl";
            this.VariablesListboxesControl.SelectedCaption = "Variável que se deseja utilizar:";
            this.VariablesListboxesControl.Size = new System.Drawing.Size(798, 177);
            this.VariablesListboxesControl.TabIndex = 15;
            this.toolTip1.SetToolTip(this.VariablesListboxesControl, "Selecione uma ou mais variáveis de teste");
            this.VariablesListboxesControl.UnselectedCaption = "Variáveis importadas:";
            this.VariablesListboxesControl.SelectedListBoxItemsChanged += new Oraculo.Global.ListBoxItemsChangedEvent(this.VariablesListboxesControl_SelectedListBoxItemsChanged);
            // 
            // ResultPanel
            // 
            this.ResultPanel.Controls.Add(this.ResultWebBrowser);
            this.ResultPanel.Controls.Add(this.ResultLabel);
            this.ResultPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultPanel.Location = new System.Drawing.Point(0, 188);
            this.ResultPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ResultPanel.Name = "ResultPanel";
            this.ResultPanel.Size = new System.Drawing.Size(838, 379);
            this.ResultPanel.TabIndex = 3;
            // 
            // ResultWebBrowser
            // 
            this.ResultWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultWebBrowser.Location = new System.Drawing.Point(0, 41);
            this.ResultWebBrowser.Margin = new System.Windows.Forms.Padding(0);
            this.ResultWebBrowser.MinimumSize = new System.Drawing.Size(23, 23);
            this.ResultWebBrowser.Name = "ResultWebBrowser";
            this.ResultWebBrowser.Size = new System.Drawing.Size(838, 338);
            this.ResultWebBrowser.TabIndex = 3;
            // 
            // ResultLabel
            // 
            this.ResultLabel.AutoSize = true;
            this.ResultLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultLabel.Location = new System.Drawing.Point(20, 0);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.Size = new System.Drawing.Size(79, 21);
            this.ResultLabel.TabIndex = 0;
            this.ResultLabel.Text = "Resultado";
            // 
            // ClipboardButton
            // 
            this.ClipboardButton.Image = Resources.clipboard;
            this.ClipboardButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ClipboardButton.Location = new System.Drawing.Point(10, 20);
            this.ClipboardButton.Name = "ClipboardButton";
            this.ClipboardButton.Size = new System.Drawing.Size(162, 30);
            this.ClipboardButton.TabIndex = 2;
            this.ClipboardButton.Text = "Copiar Texto (Ctrl + C)";
            this.ClipboardButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ClipboardButton, "Clique para copiar o resultado do teste para a área de trabalho (Ctrl + C). Você pode colar o resultado em outro aplicativo (Ctrl + V).");
            this.ClipboardButton.UseVisualStyleBackColor = true;
            this.ClipboardButton.Click += new System.EventHandler(this.ClipboardButton_Click);
            // 
            // TransformPanel
            // 
            this.TransformPanel.AutoScroll = true;
            this.TransformPanel.Controls.Add(this.ComboBoxTransformar2);
            this.TransformPanel.Controls.Add(this.LabelTransformar2);
            this.TransformPanel.Controls.Add(this.ComboBoxTransformar1);
            this.TransformPanel.Controls.Add(this.LabelTransformar1);
            this.TransformPanel.Controls.Add(this.DataGrid);
            this.TransformPanel.Controls.Add(this.LabelPreviewDados);
            this.TransformPanel.Controls.Add(this.RadioButtonDadosTransformados);
            this.TransformPanel.Controls.Add(this.RadioButtonDadosDigitados);
            this.TransformPanel.Controls.Add(this.LabelTransform);
            this.TransformPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TransformPanel.Location = new System.Drawing.Point(0, 188);
            this.TransformPanel.Margin = new System.Windows.Forms.Padding(0);
            this.TransformPanel.Name = "TransformPanel";
            this.TransformPanel.Size = new System.Drawing.Size(838, 379);
            this.TransformPanel.TabIndex = 0;
            this.TransformPanel.Visible = false;
            this.TransformPanel.VisibleChanged += new System.EventHandler(this.TransformPanel_VisibleChanged);
            // 
            // ComboBoxTransformar2
            // 
            this.ComboBoxTransformar2.Enabled = false;
            this.ComboBoxTransformar2.FormattingEnabled = true;
            this.ComboBoxTransformar2.Location = new System.Drawing.Point(428, 103);
            this.ComboBoxTransformar2.Name = "ComboBoxTransformar2";
            this.ComboBoxTransformar2.Size = new System.Drawing.Size(268, 23);
            this.ComboBoxTransformar2.TabIndex = 6;
            this.ComboBoxTransformar2.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTransformar2_SelectedIndexChanged);
            // 
            // LabelTransformar2
            // 
            this.LabelTransformar2.AutoSize = true;
            this.LabelTransformar2.Enabled = false;
            this.LabelTransformar2.Location = new System.Drawing.Point(395, 107);
            this.LabelTransformar2.Name = "LabelTransformar2";
            this.LabelTransformar2.Size = new System.Drawing.Size(25, 15);
            this.LabelTransformar2.TabIndex = 5;
            this.LabelTransformar2.Text = "por";
            // 
            // ComboBoxTransformar1
            // 
            this.ComboBoxTransformar1.Enabled = false;
            this.ComboBoxTransformar1.FormattingEnabled = true;
            this.ComboBoxTransformar1.Location = new System.Drawing.Point(119, 103);
            this.ComboBoxTransformar1.Name = "ComboBoxTransformar1";
            this.ComboBoxTransformar1.Size = new System.Drawing.Size(268, 23);
            this.ComboBoxTransformar1.TabIndex = 4;
            this.ComboBoxTransformar1.SelectedIndexChanged += new System.EventHandler(this.ComboBoxTransformar1_SelectedIndexChanged);
            // 
            // LabelTransformar1
            // 
            this.LabelTransformar1.AutoSize = true;
            this.LabelTransformar1.Enabled = false;
            this.LabelTransformar1.Location = new System.Drawing.Point(59, 107);
            this.LabelTransformar1.Name = "LabelTransformar1";
            this.LabelTransformar1.Size = new System.Drawing.Size(50, 15);
            this.LabelTransformar1.TabIndex = 3;
            this.LabelTransformar1.Text = "Agrupar";
            // 
            // DataGrid
            // 
            this.DataGrid.AllowUserToAddRows = false;
            this.DataGrid.AllowUserToDeleteRows = false;
            this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.DataGrid.BackgroundColor = System.Drawing.Color.Silver;
            this.DataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGrid.Location = new System.Drawing.Point(27, 172);
            this.DataGrid.Margin = new System.Windows.Forms.Padding(20, 0, 20, 20);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.ReadOnly = true;
            this.DataGrid.RowHeadersWidth = 25;
            this.DataGrid.Size = new System.Drawing.Size(784, 181);
            this.DataGrid.TabIndex = 8;
            // 
            // LabelPreviewDados
            // 
            this.LabelPreviewDados.AutoSize = true;
            this.LabelPreviewDados.Location = new System.Drawing.Point(27, 149);
            this.LabelPreviewDados.Margin = new System.Windows.Forms.Padding(20, 20, 5, 5);
            this.LabelPreviewDados.Name = "LabelPreviewDados";
            this.LabelPreviewDados.Size = new System.Drawing.Size(95, 15);
            this.LabelPreviewDados.TabIndex = 7;
            this.LabelPreviewDados.Text = "Pré-visualização:";
            // 
            // RadioButtonDadosTransformados
            // 
            this.RadioButtonDadosTransformados.AutoSize = true;
            this.RadioButtonDadosTransformados.Location = new System.Drawing.Point(29, 70);
            this.RadioButtonDadosTransformados.Margin = new System.Windows.Forms.Padding(20);
            this.RadioButtonDadosTransformados.Name = "RadioButtonDadosTransformados";
            this.RadioButtonDadosTransformados.Size = new System.Drawing.Size(138, 19);
            this.RadioButtonDadosTransformados.TabIndex = 2;
            this.RadioButtonDadosTransformados.Text = "Dados transformados";
            this.RadioButtonDadosTransformados.UseVisualStyleBackColor = true;
            this.RadioButtonDadosTransformados.CheckedChanged += new System.EventHandler(this.RadioButtonDadosTransformados_CheckedChanged);
            // 
            // RadioButtonDadosDigitados
            // 
            this.RadioButtonDadosDigitados.AutoSize = true;
            this.RadioButtonDadosDigitados.Checked = true;
            this.RadioButtonDadosDigitados.Location = new System.Drawing.Point(29, 41);
            this.RadioButtonDadosDigitados.Margin = new System.Windows.Forms.Padding(20);
            this.RadioButtonDadosDigitados.Name = "RadioButtonDadosDigitados";
            this.RadioButtonDadosDigitados.Size = new System.Drawing.Size(214, 19);
            this.RadioButtonDadosDigitados.TabIndex = 1;
            this.RadioButtonDadosDigitados.TabStop = true;
            this.RadioButtonDadosDigitados.Text = "Dados da tabela, tal como digitados";
            this.RadioButtonDadosDigitados.UseVisualStyleBackColor = true;
            this.RadioButtonDadosDigitados.CheckedChanged += new System.EventHandler(this.RadioButtonDadosDigitados_CheckedChanged);
            // 
            // LabelTransform
            // 
            this.LabelTransform.AutoSize = true;
            this.LabelTransform.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTransform.Location = new System.Drawing.Point(20, 0);
            this.LabelTransform.Margin = new System.Windows.Forms.Padding(20);
            this.LabelTransform.Name = "LabelTransform";
            this.LabelTransform.Size = new System.Drawing.Size(191, 21);
            this.LabelTransform.TabIndex = 0;
            this.LabelTransform.Text = "Que dados deseja utilizar?";
            // 
            // Analyze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.Controls.Add(this.DataArrangePanel);
            this.Controls.Add(this.VariablesPanel);
            this.Controls.Add(this.TransformPanel);
            this.Controls.Add(this.ResultPanel);
            this.Name = "Analyze";
            this.Size = new System.Drawing.Size(838, 636);
            this.Title = "Analisar";
            this.Controls.SetChildIndex(this.sectionHeader1, 0);
            this.Controls.SetChildIndex(this.TitleLabel, 0);
            this.Controls.SetChildIndex(this.ButtonPanel, 0);
            this.Controls.SetChildIndex(this.ResultPanel, 0);
            this.Controls.SetChildIndex(this.TransformPanel, 0);
            this.Controls.SetChildIndex(this.VariablesPanel, 0);
            this.Controls.SetChildIndex(this.DataArrangePanel, 0);
            this.ButtonPanel.ResumeLayout(false);
            this.DataArrangePanel.ResumeLayout(false);
            this.DataArrangePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataArrangeOnePictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataArrangeOnePictureBox)).EndInit();
            this.VariablesPanel.ResumeLayout(false);
            this.VariablesPanel.PerformLayout();
            this.PairedGroupBox.ResumeLayout(false);
            this.PairedGroupBox.PerformLayout();
            this.ResultPanel.ResumeLayout(false);
            this.ResultPanel.PerformLayout();
            this.TransformPanel.ResumeLayout(false);
            this.TransformPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.ResumeLayout(false);

        }


    }

}
