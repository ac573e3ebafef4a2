/*
 * Runs a two-step wizard that reads a delimited text file into a DataTable, picks a type for each
 * column, shows the table in a grid for confirmation and then passes it to AfterImportData
 * subscribers. In step 1 the user picks a path with the Localizar button or by dropping a file,
 * and the extension is checked. The user then says whether the first row holds titles, and
 * ImportData reads the file with ExcelDataReader's CSV reader and rebuilds the table with the
 * column types chosen by GetCellType. Step 2 asks for confirmation, and CloseWizard raises the
 * event only when the wizard is not cancelled. The steps share the FilePath, ShowColumnTitles and
 * Data properties, so the title question is answered before ImportData reads ShowColumnTitles.
 */
using ExcelDataReader;
using Oraculo.Global;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Oraculo.Telas
{
    /// <summary>
    /// Tela que realiza a importação de um arquivo com extensão *.csv ou *.txt
    /// </summary>
    public class CSVFileImportWizardControl : WizardControl
    {
        /// <summary>
        /// Released in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;
        private Panel ImportingPanel;
        private Label ImportingLabel;
        private Panel DataPanel;
        private Label DataSubtitleLabel;
        private Label DataTitleLabel;
        private DataGridView DataGrid;
        private Panel SelectFilePanel;
        private Button SelectFileButton;
        private TextBox SelectFileTextBox;
        private Label SelectFileLabel;

        /// <summary>
        /// Caminho do arquivo passado para leitura
        /// </summary>
        public string FilePath { get; set; } = "";
        /// <summary>
        /// Aba da planilha que será lida
        /// </summary>
        public string SelectedSheet { get; set; } = "";
        /// <summary>
        /// Indica se a primeira linha contém os títulos das colunas
        /// </summary>
        public bool ShowColumnTitles { get; set; }
        /// <summary>
        /// Dados a serem importados
        /// </summary>
        public DataTable Data { get; set; }
        /// <summary>
        /// Evento a ser executado após os dados serem importados
        /// </summary>
        public event DataChangedEventHandler AfterImportData;

        public CSVFileImportWizardControl()
        {
            // Must run first: the panels and text box used below are created here.
            this.InitializeComponent();

            // The panel also accepts drops and uses the same handlers as the text box, so a file
            // dropped anywhere in the selection area sets the path.
            this.SelectFilePanel.AllowDrop = true;
            this.SelectFilePanel.DragDrop += SelectFileTextBox_DragDrop;
            this.SelectFilePanel.DragEnter += SelectFileTextBox_DragEnter;
            this.SelectFilePanel.DragOver += SelectFileTextBox_DragOver;

            // Step 1 selects the file and imports it; step 2 shows the grid for confirmation.
            TotalSteps = 2;
            ShowStep(1);
        }

        /// <summary>
        /// Importa os dados de um arquivo com extensão *.csv ou *.txt para uma DataTable
        /// </summary>
        /// <returns>Caso a importação seja um sucesso retorna true, caso contrário retorna false</returns>
        private bool ImportData()
        {
            // The raw table is replaced by its retyped copy, so Data always holds the converted
            // table afterwards.
            Data = GetDataTableFromCSV(FilePath, ShowColumnTitles);
            Data = ConvertDataTableColumnTypes(Data);

            // A file with no data rows, or only a title row when ShowColumnTitles is true, counts
            // as a failed import.
            return Data.Rows.Count > 0;
        }

        /// <summary>
        /// Converte as colunas de uma DataTable para o tipo de dados mais específico menos string
        /// </summary>
        /// <param name="dt">DataTable a ser convertida</param>
        /// <returns>DataTable com as colunas convertidas</returns>
        private DataTable ConvertDataTableColumnTypes(DataTable dt)
        {
            // Clone copies the schema without rows, so the column types can still be changed
            // before any row is added.
            var convertedTable = dt.Clone();

            foreach (DataColumn dc in dt.Columns)
            {
                // Each column starts with no type, and every cell's result feeds the next cell, so
                // the final type covers the whole column.
                Type lastType = null;
                foreach (DataRow dr in dt.Rows)
                {
                    // With no rows, the loop never runs and the column keeps the type it was
                    // cloned with.
                    convertedTable.Columns[dc.ColumnName].DataType = GetCellType(dr[dc], lastType);

                    lastType = convertedTable.Columns[dc.ColumnName].DataType;
                }
            }

            // Rows are added only after every type is fixed, because a DataColumn's DataType
            // cannot change once the table holds data.
            foreach (DataRow dr in dt.Rows)
            {
                // ImportRow stores each value under the new column types of convertedTable.
                convertedTable.ImportRow(dr);
            }

            return convertedTable;
        }

        /// <summary>
        /// Carrega os dados do arquivo texto em um DataTable
        /// </summary>
        /// <param name="path">Caminho do arquivo a ser importado</param>
        /// <param name="isFirstRowHeader">Indica se a primeira linha contém o cabeçalho</param>
        /// <returns>DataTable com os dados carregados</returns>
        private DataTable GetDataTableFromCSV(string path, bool isFirstRowHeader)
        {
            // Trailing whitespace is trimmed from the path before opening; the file is opened
            // read-only and closed when the using block ends.
            using (var stream = File.Open(path.TrimEnd(), FileMode.Open, FileAccess.Read))
            {
                using (var reader = ExcelReaderFactory.CreateCsvReader(stream))
                {
                    // When isFirstRowHeader is true the first row supplies the column names;
                    // columns without a name get names built from the "Coluna" prefix.
                    var ds = reader.AsDataSet(new ExcelDataSetConfiguration()
                    {
                        UseColumnDataType = true,
                        ConfigureDataTable = tableReader => new ExcelDataTableConfiguration()
                        {
                            EmptyColumnNamePrefix = "Coluna",
                            UseHeaderRow = isFirstRowHeader
                        }
                    });

                    // Only the first table of the data set is returned; the loop exits on its
                    // first pass.
                    foreach (DataTable dt in ds.Tables)
                    {
                        return dt;
                    }
                }
            }

            // Reached only when the reader produced no table at all.
            return null;
        }

        /// <summary>
        /// Indica se uma coluna é uma coluna de valores númericos
        /// </summary>
        /// <param name="col">Coluna a ser avaliada</param>
        public bool IsNumeric(DataColumn col)
        {
            if (col == null)
                return false;

            // Covers every built-in integral and floating-point type, which includes the int and
            // Double chosen by GetCellType.
            var numericTypes = new Type[]{  typeof(Byte), typeof(Decimal), typeof(Double),
                                            typeof(Int16), typeof(Int32), typeof(Int64), typeof(SByte),
                                            typeof(Single), typeof(UInt16), typeof(UInt32), typeof(UInt64)};

            return numericTypes.Contains(col.DataType);
        }

        /// <summary>
        /// Indica o tipo de uma coluna
        /// </summary>
        /// <param name="value">Valor da coluna a ser avaliado</param>
        /// <param name="lasttype">Último tipo que foi gerado para esta coluna</param>
        public Type GetCellType(object value, Type lasttype = null)
        {
            // Once a column has become string it stays string, so the remaining parsing is
            // skipped.
            if (lasttype == typeof(string))
                return typeof(string);

            // Starting from the previous type lets the int branch below keep a column that is
            // already Double.
            Type cellType = lasttype;
            var cellText = value.ToString();

            //converte para data
            DateTime date;
            // Dates are matched exactly against the current UI culture's short date, long date and
            // short time patterns, in that order; a text matching any of them counts as DateTime.
            if (DateTime.TryParseExact(cellText, CultureInfo.CurrentUICulture.DateTimeFormat.ShortDatePattern, CultureInfo.CurrentUICulture, DateTimeStyles.None, out date))
                cellType = typeof(DateTime);
            else if (DateTime.TryParseExact(cellText, CultureInfo.CurrentUICulture.DateTimeFormat.LongDatePattern, CultureInfo.CurrentUICulture, DateTimeStyles.None, out date))
                cellType = typeof(DateTime);
            else if (DateTime.TryParseExact(cellText, CultureInfo.CurrentUICulture.DateTimeFormat.ShortTimePattern, CultureInfo.CurrentUICulture, DateTimeStyles.None, out date))
                cellType = typeof(DateTime);
            else
            {
                //converte para inteiro
                int intValue;
                // Tried before Double, because any text int accepts would also be accepted by
                // Double.
                if (int.TryParse(cellText, out intValue))
                {
                    // An int cell in a column already typed Double leaves it Double, so a mix of
                    // whole and decimal numbers stays numeric.
                    if (cellType == null || cellType != null && cellType.Name != "Double")
                        cellType = typeof(int);
                }
                else
                {
                    //converte para double
                    Double doubleValue;
                    // Double.TryParse uses the current culture, while the date checks above use
                    // the current UI culture.
                    if (Double.TryParse(cellText, out doubleValue))
                    {
                        cellType = typeof(Double);
                    }
                    else
                    {
                        //converte para bool
                        bool boolValue;
                        // Only texts that bool.TryParse accepts become bool; any other text that
                        // is not a date or number makes the cell string.
                        if (bool.TryParse(cellText, out boolValue)) cellType = typeof(bool);
                        else
                        {
                            //define para string
                            cellType = typeof(string);
                        }
                    }
                }
            }

            // A cell of another type than the column so far widens the column to string; only an
            // int beside a Double stays numeric (Double).
            if (lasttype != null && cellType != lasttype && !(lasttype == typeof(int) && cellType == typeof(Double)))
                cellType = typeof(string);

            // Example for cells "1", "2,5", "abc" in a culture where ',' is the decimal separator:
            // "1" gives int, "2,5" gives Double (int to Double is allowed), "abc" gives string,
            // and after that every later cell returns string at once.
            return cellType;
        }

        /// <summary>
        /// Valida a etapa atual do assistente de importação
        /// </summary>
        /// <returns>Retorna true caso a etapa esteja validada e false caso contrário</returns>
        public override bool ValidateStep()
        {
            // Returning false keeps the wizard on the current step; returning true lets it move
            // on.
            switch (Step)
            {
                case 1:
                    // An empty path means no file was chosen or dropped yet.
                    if (FilePath == "")
                    {
                        MessageBox.Show(this, "Você precisa informar qual é o arquivo que deseja importar.", "Erro ao importar", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        SelectFileButton.Focus();

                        return false;
                    }
                    else if (Path.GetExtension(FilePath).ToLowerInvariant() != ".csv" && Path.GetExtension(FilePath).ToLowerInvariant() != ".txt")
                    {
                        // The extension check ignores case, so ".CSV" and ".Txt" pass.
                        MessageBox.Show("Você não informou um arquivo texto (*.csv; *.txt). Informe um novo arquivo e tente novamente.", "Erro ao importar arquivo texto", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        SelectFileButton.Focus();
                        return false;
                    }

                    // Shows the path actually used, which also covers paths set only through the
                    // FilePath property.
                    SelectFileTextBox.Text = FilePath;

                    // Must be asked before ImportData, which reads ShowColumnTitles to decide
                    // whether the first row holds names.
                    ShowColumnTitles = (MessageBox.Show(this, "A primeira linha contém os títulos dos campos?", "Títulos das colunas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);

                    // Swaps to the waiting panel while ImportData runs.
                    SelectFilePanel.Visible = false;
                    ImportingPanel.Visible = true;

                    if (!ImportData())
                    {
                        MessageBox.Show(this, "Não foi possível importar os dados ou o arquivo está vazio. Verifique o arquivo informado e tente novamente.", "Erro ao importar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Restores the panels for step 1, which also hides the waiting panel
                        // again.
                        ShowStep();
                        return false;
                    }

                    // Replaces the design-time subtitle with the actual column and row counts of
                    // the converted table.
                    DataSubtitleLabel.Text = string.Format("Foram localizadas {0} coluna(s) e {1} linha(s). Confira se os dados foram importados corretamente:", Data.Columns.Count, Data.Rows.Count);

                    DataGrid.DataSource = Data;

                    break;
                case 2:
                    // Answering No sends the user back to step 1 without closing the wizard.
                    if (MessageBox.Show(this, "Os dados importados estão corretos?", "Confirmação dos dados", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        Step = 1;
                        return false;
                    }

                    break;
                default:
                    break;
            }

            // Steps with no checks of their own always validate.
            return true;
        }

        /// <summary>
        /// Método que exibe a tela da etapa atual do assistente de importação
        /// </summary>
        public override void ShowStep()
        {
            // Exactly one of the selection and data panels is visible for steps 1 and 2; the
            // waiting panel is always hidden here.
            SelectFilePanel.Visible = (Step == 1);
            ImportingPanel.Visible = false;
            DataPanel.Visible = (Step == 2);

            base.ShowStep();
        }

        /// <summary>
        /// Evento onde é dada a função de fechar a janela do assistente de importação
        /// </summary>
        /// <param name="cancel">Indica se foi fechado após pressionar o botão Cancelar</param>
        /// <returns>Resultado do fechamento do assistente</returns>
        public override bool CloseWizard(bool cancel = false)
        {
            // Cancelling returns the wizard to step 1; only a normal close hands Data to
            // AfterImportData.
            if (cancel)
                ShowStep(1);
            else
                AfterImportData(this.Data);

            // The base class finishes the close in both cases.
            return base.CloseWizard(cancel);
        }

        /// <summary>
        /// Evento de clique no botão para localizar um arquivo. Exibe uma janela de busca de arquivo que filtras por arquivos do tipo texto (*.txt; *.csv)
        /// </summary>
        private void SelectFileButton_Click(object sender, EventArgs e)
        {
            using OpenFileDialog ofd = new OpenFileDialog();

            // Reopens at the current file when one is chosen; otherwise starts in the user's
            // Personal folder.
            if (FilePath != "")
                ofd.FileName = FilePath;
            else
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            // Text files come first in the filter list, so they are the filter shown when the
            // dialog opens.
            ofd.Filter = "Arquivos texto (*.txt)|*.txt|Arquivos CSV (*.csv)|*.csv|Todos os arquivos|*.*";
            // Appended when the user types a name without an extension.
            ofd.DefaultExt = "csv";
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            // Cancelling the dialog leaves FilePath and the text box unchanged.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                // The text box update below also triggers SelectFileTextBox_TextChanged, which
                // switches the text from gray to normal color.
                FilePath = ofd.FileName;

                SelectFileTextBox.Text = FilePath;
            }
        }

        /// <summary>
        /// Arrastar e soltar arquivos para o campo de texto de arquivos
        /// </summary>
        private void SelectFileTextBox_DragDrop(object sender, DragEventArgs e)
        {
            // The path is taken only when the file is dropped; with several files only the first
            // is kept.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

            // A drop with no file list leaves the current path as it is.
            if (files != null && files.Length > 0)
            {
                SelectFileTextBox.Text = files[0];
                FilePath = files[0];
            }
        }

        /// <summary>
        /// Arrastar e soltar arquivos para o campo de texto de arquivos
        /// </summary>
        private void SelectFileTextBox_DragEnter(object sender, DragEventArgs e)
        {
            // Entering sets only the effect; a drag that leaves without a drop changes nothing.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                // DragOver sets the effect again as the drag moves, so its Copy or None replaces
                // this value.
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// Arrastar e soltar arquivos para o campo de texto de arquivos
        /// </summary>
        private void SelectFileTextBox_DragOver(object sender, DragEventArgs e)
        {
            // Only file drags are accepted; anything else shows the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        private void SelectFileTextBox_TextChanged(object sender, EventArgs e)
        {
            // The gray color is kept only while the box shows its initial hint text, which is the
            // text set in InitializeComponent.
            if (SelectFileTextBox.Text != "Clique no botão localizar ou arraste o arquivo aqui!")
                SelectFileTextBox.ForeColor = SystemColors.WindowText;
            else
                SelectFileTextBox.ForeColor = Color.Gray;
        }

        /// <summary>
        /// Libera os recursos utilizados pela tela
        /// </summary>
        /// <param name="disposing">Indica se os recursos gerenciados devem ser liberados</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, so the base control releases its own resources in both cases.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the three panels are docked to fill the same area, and ShowStep and
        /// ValidateStep control which one is visible. The SetChildIndex calls bring each control to
        /// the front in turn, so DataPanel ends on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.ImportingPanel = new Panel();
            this.ImportingLabel = new Label();
            this.DataPanel = new Panel();
            this.DataSubtitleLabel = new Label();
            this.DataTitleLabel = new Label();
            this.DataGrid = new DataGridView();
            this.SelectFilePanel = new Panel();
            this.SelectFileButton = new Button();
            this.SelectFileTextBox = new TextBox();
            this.SelectFileLabel = new Label();
            this.ButtonPanel.SuspendLayout();
            this.ImportingPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            ((ISupportInitialize)(this.DataGrid)).BeginInit();
            this.SelectFilePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sectionHeader1
            // 
            this.sectionHeader1.BreadCrumbText = "Início > Dados > Importar";
            // 
            // TitleLabel
            // 
            this.TitleLabel.Text = "Importar arquivo texto (*.txt; *.csv)";
            // 
            // NextButton
            // 
            this.NextButton.FlatAppearance.BorderColor = Color.Gainsboro;
            // 
            // PreviousButton
            // 
            this.PreviousButton.FlatAppearance.BorderColor = Color.Gainsboro;
            // 
            // ImportingPanel
            // 
            this.ImportingPanel.Controls.Add(this.ImportingLabel);
            this.ImportingPanel.Dock = DockStyle.Fill;
            this.ImportingPanel.Location = new Point(0, 188);
            this.ImportingPanel.Name = "ImportingPanel";
            this.ImportingPanel.Size = new Size(640, 223);
            this.ImportingPanel.TabIndex = 4;
            // 
            // ImportingLabel
            // 
            this.ImportingLabel.Anchor = AnchorStyles.None;
            this.ImportingLabel.AutoSize = true;
            this.ImportingLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ImportingLabel.Location = new Point(205, 101);
            this.ImportingLabel.Name = "ImportingLabel";
            this.ImportingLabel.Size = new Size(230, 21);
            this.ImportingLabel.TabIndex = 0;
            this.ImportingLabel.Text = "Aguarde... importando os dados";
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.DataSubtitleLabel);
            this.DataPanel.Controls.Add(this.DataTitleLabel);
            this.DataPanel.Controls.Add(this.DataGrid);
            this.DataPanel.Dock = DockStyle.Fill;
            this.DataPanel.Location = new Point(0, 188);
            this.DataPanel.Margin = new Padding(0);
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Size = new Size(640, 223);
            this.DataPanel.TabIndex = 8;
            // 
            // DataSubtitleLabel
            // 
            this.DataSubtitleLabel.AutoSize = true;
            this.DataSubtitleLabel.Location = new Point(21, 26);
            this.DataSubtitleLabel.Margin = new Padding(20, 0, 0, 20);
            this.DataSubtitleLabel.Name = "DataSubtitleLabel";
            this.DataSubtitleLabel.Size = new Size(507, 15);
            this.DataSubtitleLabel.TabIndex = 7;
            this.DataSubtitleLabel.Text = "Foram localizados {0} campos e {1} casos. Confira se os dados foram importados corretamente:";
            // 
            // DataTitleLabel
            // 
            this.DataTitleLabel.AutoSize = true;
            this.DataTitleLabel.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.DataTitleLabel.Location = new Point(19, 0);
            this.DataTitleLabel.Margin = new Padding(20, 0, 20, 5);
            this.DataTitleLabel.Name = "DataTitleLabel";
            this.DataTitleLabel.Size = new Size(164, 21);
            this.DataTitleLabel.TabIndex = 6;
            this.DataTitleLabel.Text = "Importação concluída!";
            // 
            // DataGrid
            // 
            this.DataGrid.AllowUserToAddRows = false;
            this.DataGrid.AllowUserToDeleteRows = false;
            this.DataGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.DataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.DataGrid.BackgroundColor = Color.Silver;
            this.DataGrid.BorderStyle = BorderStyle.None;
            this.DataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGrid.Location = new Point(24, 61);
            this.DataGrid.Margin = new Padding(20, 0, 20, 20);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.ReadOnly = true;
            this.DataGrid.RowHeadersWidth = 25;
            this.DataGrid.Size = new Size(596, 136);
            this.DataGrid.TabIndex = 2;
            // 
            // SelectFilePanel
            // 
            this.SelectFilePanel.Controls.Add(this.SelectFileButton);
            this.SelectFilePanel.Controls.Add(this.SelectFileTextBox);
            this.SelectFilePanel.Controls.Add(this.SelectFileLabel);
            this.SelectFilePanel.Dock = DockStyle.Fill;
            this.SelectFilePanel.Location = new Point(0, 188);
            this.SelectFilePanel.Margin = new Padding(0);
            this.SelectFilePanel.Name = "SelectFilePanel";
            this.SelectFilePanel.Size = new Size(640, 223);
            this.SelectFilePanel.TabIndex = 9;
            // 
            // SelectFileButton
            // 
            this.SelectFileButton.BackColor = Color.Gainsboro;
            this.SelectFileButton.FlatAppearance.BorderColor = Color.Gainsboro;
            this.SelectFileButton.FlatStyle = FlatStyle.Flat;
            this.SelectFileButton.ImageAlign = ContentAlignment.MiddleLeft;
            this.SelectFileButton.Location = new Point(408, 21);
            this.SelectFileButton.Margin = new Padding(20);
            this.SelectFileButton.Name = "SelectFileButton";
            this.SelectFileButton.Size = new Size(99, 28);
            this.SelectFileButton.TabIndex = 2;
            this.SelectFileButton.Text = "Localizar...";
            this.SelectFileButton.UseVisualStyleBackColor = false;
            this.SelectFileButton.Click += new System.EventHandler(this.SelectFileButton_Click);
            // 
            // SelectFileTextBox
            // 
            this.SelectFileTextBox.AllowDrop = true;
            this.SelectFileTextBox.BackColor = SystemColors.ButtonFace;
            this.SelectFileTextBox.ForeColor = Color.Gray;
            this.SelectFileTextBox.Location = new Point(24, 25);
            this.SelectFileTextBox.Margin = new Padding(20, 0, 20, 20);
            this.SelectFileTextBox.Name = "SelectFileTextBox";
            this.SelectFileTextBox.ReadOnly = true;
            this.SelectFileTextBox.Size = new Size(375, 23);
            this.SelectFileTextBox.TabIndex = 1;
            this.SelectFileTextBox.Text = "Clique no botão localizar ou arraste o arquivo aqui!";
            this.SelectFileTextBox.TextChanged += new System.EventHandler(this.SelectFileTextBox_TextChanged);
            this.SelectFileTextBox.DragDrop += new DragEventHandler(this.SelectFileTextBox_DragDrop);
            this.SelectFileTextBox.DragEnter += new DragEventHandler(this.SelectFileTextBox_DragEnter);
            this.SelectFileTextBox.DragOver += new DragEventHandler(this.SelectFileTextBox_DragOver);
            // 
            // SelectFileLabel
            // 
            this.SelectFileLabel.AutoSize = true;
            this.SelectFileLabel.Location = new Point(20, 0);
            this.SelectFileLabel.Margin = new Padding(20, 0, 20, 5);
            this.SelectFileLabel.Name = "SelectFileLabel";
            this.SelectFileLabel.Size = new Size(285, 15);
            this.SelectFileLabel.TabIndex = 0;
            this.SelectFileLabel.Text = "Selecione o arquivo que contém os dados desejados:";
            // 
            // CSVFileImportWizardControl
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.Controls.Add(this.DataPanel);
            this.Controls.Add(this.SelectFilePanel);
            this.Controls.Add(this.ImportingPanel);
            this.Name = "CSVFileImportWizardControl";
            this.Title = "Importar arquivo texto (*.txt; *.csv)";
            this.Controls.SetChildIndex(this.sectionHeader1, 0);
            this.Controls.SetChildIndex(this.TitleLabel, 0);
            this.Controls.SetChildIndex(this.ButtonPanel, 0);
            this.Controls.SetChildIndex(this.ImportingPanel, 0);
            this.Controls.SetChildIndex(this.SelectFilePanel, 0);
            this.Controls.SetChildIndex(this.DataPanel, 0);
            this.ButtonPanel.ResumeLayout(false);
            this.ImportingPanel.ResumeLayout(false);
            this.ImportingPanel.PerformLayout();
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            ((ISupportInitialize)(this.DataGrid)).EndInit();
            this.SelectFilePanel.ResumeLayout(false);
            this.SelectFilePanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
