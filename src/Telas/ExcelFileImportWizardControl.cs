/*
 * Runs a three-step wizard that loads one worksheet of an Excel workbook into a DataTable through
 * ExcelDataReader. In step 1 the user picks a path with the file dialog or by dropping a file.
 * Validating that step reads the workbook's sheet names into the list box. Validating step 2 takes
 * the chosen sheet, asks whether the first row holds titles, reads the workbook again and shows
 * the resulting table in the grid. Step 3 asks for confirmation, and a non-cancel close raises
 * AfterImportData. FilePath, SelectedSheet, ShowColumnTitles and Data carry the state from one
 * step to the next.
 */
using ExcelDataReader;
using ExcelDataReader.Exceptions;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Oraculo.Telas
{

    public partial class ExcelFileImportWizardControl : Oraculo.Global.WizardControl
    {
        public bool ShowColumnTitles { get; set; }
        public string FilePath { get; set; } = "";
        public string SelectedSheet { get; set; } = "";
        public DataTable Data { get; set; }

        public event EventHandler AfterImportData;

        public ExcelFileImportWizardControl()
        {
            InitializeComponent();

            // The panel gets the same drag handlers as the text box, so a file dropped anywhere on
            // the step 1 panel also sets the path.
            SelectFilePanel.AllowDrop = true;
            SelectFilePanel.DragDrop += new DragEventHandler(this.SelectFileTextBox_DragDrop);
            SelectFilePanel.DragEnter += new DragEventHandler(this.SelectFileTextBox_DragEnter);
            SelectFilePanel.DragOver += new DragEventHandler(this.SelectFileTextBox_DragOver);

            // The three steps are file, sheet and preview, and the wizard starts on file
            // selection.
            TotalSteps = 3;
            ShowStep(1);
        }

        /// <summary>
        /// Opens the file read-only after trimming trailing whitespace from the path, lets
        /// ExcelDataReader build a DataSet of every sheet, and returns the table names in the order
        /// of result.Tables.
        /// </summary>
        public static List<string> GetSheetList(string path)
        {
            List<string> sheetList = new List<string>();

            // Format, access and I/O errors are shown to the user here and swallowed, so the caller
            // gets an empty list instead of an exception. Step 1 treats an empty list as a reason to
            // stay on the step.
            try
            {
                using (FileStream stream = File.Open(path.TrimEnd(), FileMode.Open, FileAccess.Read))
                {
                    using (var reader = ExcelReaderFactory.CreateReader(stream))
                    {
                        var result = reader.AsDataSet();
                        foreach (DataTable sheet in result.Tables)
                        {
                            sheetList.Add(sheet.TableName);
                        }
                    }
                }
            }
            catch (Exception e) when (e is HeaderException || e is UnauthorizedAccessException || e is FileNotFoundException || e is DirectoryNotFoundException)
            {
                // A folder, or a path that cannot be read or does not exist, is no workbook either.
                MessageBox.Show(
                        "Você não informou um arquivo do Excel (*.xls; *.xlsx). Informe um novo arquivo e tente novamente.",
                        "Erro ao importar planilha do Excel",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

            }
            catch (IOException)
            {
                // Any other IOException here is reported as the file being open elsewhere, since a
                // workbook locked by another program commonly fails to open even for reading.
                MessageBox.Show(
                        @"O arquivo do Excel (*.xls; *.xlsx) está aberto. Feche o arquivo primeiro e tente novamente.",
                        "Erro ao importar planilha do Excel",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
            }

            return sheetList;
        }

        /// <summary>
        /// Reads the whole workbook a second time, keeping column data types and treating the first
        /// row as titles when isFirstRowHeader is true. Columns with no title get names starting
        /// with "Coluna". Returns the first table whose name equals sheet exactly, or null if none
        /// does. Exceptions are not caught here; ImportData handles them.
        /// </summary>
        private DataTable GetDataTableFromExcel(string path, string sheet, bool isFirstRowHeader)
        {
            using (FileStream stream = File.Open(path.TrimEnd(), FileMode.Open, FileAccess.Read))
            {
                using (var reader = ExcelReaderFactory.CreateReader(stream))
                {
                    var result = reader.AsDataSet(new ExcelDataSetConfiguration
                    {
                        UseColumnDataType = true,
                        FilterSheet = (tableReader, sheetIndex) => true,
                        ConfigureDataTable = (tableReader) => new ExcelDataTableConfiguration
                        {
                            EmptyColumnNamePrefix = "Coluna",
                            UseHeaderRow = isFirstRowHeader
                        }
                    });
                    foreach (DataTable table in result.Tables)
                    {
                        if (table.TableName == sheet) return table;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Clears the list first, so choosing another file and validating step 1 again leaves no
        /// sheet names from the earlier workbook. When the workbook has a single sheet it is
        /// preselected, so step 2 can go on without a click.
        /// </summary>
        private void FillSheetsListBox()
        {
            SelectSheetListBox.Items.Clear();
            foreach (string sheetName in GetSheetList(FilePath))
            {
                SelectSheetListBox.Items.Add(sheetName);
            }
            if (SelectSheetListBox.Items.Count == 1)
            {
                SelectSheetListBox.SelectedIndex = 0;
            }
        }

        private bool ImportData()
        {
            // A file locked, changed or removed since step 1 counts as a failed import.
            try
            {
                Data = GetDataTableFromExcel(FilePath, SelectedSheet, ShowColumnTitles);
            }
            catch (Exception e) when (e is IOException || e is ExcelReaderException || e is UnauthorizedAccessException)
            {
                return false;
            }
            // A null table (sheet not found) and a table with no rows both count as failure. For
            // example, a sheet holding only a title row, imported with titles on, gives zero rows.
            return Data != null && Data.Rows.Count > 0;
        }

        /// <summary>
        /// Checks and applies the input of the current step. Each case returns false to refuse
        /// leaving that step.
        /// </summary>
        public override bool ValidateStep()
        {
            switch (Step)
            {
                case 1:
                    // FilePath is only set by the dialog or by a drop, so the placeholder text in
                    // the box never counts as a path.
                    if (FilePath == "")
                    {
                        MessageBox.Show(this, @"Você precisa informar qual é a planilha que deseja importar.",
                            "Erro ao importar planilha do Excel"
                            , MessageBoxButtons.OK,
                            MessageBoxIcon.Warning
                            );
                        SelectFileButton.Focus();
                        return false;
                    }
                    SelectFileTextBox.Text = FilePath;
                    FillSheetsListBox();
                    // An empty list means GetSheetList already showed an error, or the workbook
                    // had no sheets, so the user stays on step 1.
                    if (SelectSheetListBox.Items.Count == 0)
                    {
                        return false;
                    }
                    break;
                case 2:
                    if (SelectSheetListBox.SelectedIndex == -1)
                    {
                        MessageBox.Show(this, "Você não escolheu a planilha. Selecione uma planilha na lista e tente novamente.",
                            "Planilha para importar",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    SelectedSheet = SelectSheetListBox.SelectedItem.ToString();
                    // This question is asked again each time step 2 is validated, and the answer
                    // decides whether the first row becomes column names.
                    ShowColumnTitles =
                        MessageBox.Show(this, "A primeira linha contém os títulos dos campos?", "Títulos das colunas",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                    // Shows the waiting message while ImportData reads the file. A failed import
                    // hides it again through ShowStep.
                    SelectSheetPanel.Visible = false;
                    ImportingPanel.Visible = true;
                    if (!ImportData())
                    {
                        MessageBox.Show(this, @"Não foi possível importar os dados. O arquivo está vazio ou corrompido ou a planilha está vazia. Verifique o arquivo informado e tente novamente.",
                        "Erro ao importar pasta de trabalho do Excel",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Step has not changed, so this shows the sheet panel again and hides the
                        // waiting panel.
                        ShowStep();
                        return false;
                    }
                    // Replaces the designer placeholder text with the real counts. For example, a
                    // sheet of 4 columns and 120 data rows reads "Foram localizadas 4 coluna(s) e
                    // 120 linha(s)...".
                    DataSubtitleLabel.Text = String.Format("Foram localizadas {0} coluna(s) e {1} linha(s). Confira se os dados foram importados corretamente:", Data.Columns.Count, Data.Rows.Count);
                    DataGrid.DataSource = Data;
                    break;
                case 3:
                    if (MessageBox.Show(this, @"Os dados importados estão corretos?", @"Confirmação dos dados",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        // Answering No sends the user back to file selection, with FilePath still
                        // filled in, and refuses to finish.
                        Step = 1;
                        return false;
                    }
                    break;
            }
            return true;
        }

        /// <summary>
        /// Shows at most the one step panel whose number matches Step. The waiting panel is always
        /// hidden here and is only shown during step 2 validation.
        /// </summary>
        public override void ShowStep()
        {
            SelectFilePanel.Visible = Step == 1;
            SelectSheetPanel.Visible = Step == 2;
            ImportingPanel.Visible = false;
            DataPanel.Visible = Step == 3;
            base.ShowStep();
        }

        public override bool CloseWizard(bool cancel = false)
        {
            if (cancel)
            {
                ShowStep(1);
            }
            else
            {
                // The imported DataTable is passed as the sender, not this control, so handlers
                // get the data through the sender argument.
                AfterImportData(Data, EventArgs.Empty);
            }
            return base.CloseWizard(cancel);
        }

        private void SelectFileButton_Click(object sender, EventArgs e)
        {
            // When a path is already set, the dialog opens on that file; otherwise it starts in
            // the user's personal documents folder.
            using var ofd = new OpenFileDialog();

            if (FilePath != "")
            {
                ofd.FileName = FilePath;
            }
            else
            {
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }

            ofd.Filter = @"Pastas de trabalho do Microsoft Excel|*.xls;*.xlsx|Todos os arquivos|*.*";
            ofd.DefaultExt = "xls";
            // With these checks the dialog only returns a path that exists, although a drag-drop
            // can still supply any path.
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                FilePath = ofd.FileName;
                SelectFileTextBox.Text = FilePath;
            }
        }

        private void SelectFileTextBox_DragDrop(object sender, DragEventArgs e)
        {
            // The path is taken here, on the drop, from the first dropped file. Any further files
            // in the drop are ignored.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // GetData returns null when the dropped data is not a file list, and this check covers
            // that case.
            if (files != null && files.Length > 0)
            {
                SelectFileTextBox.Text = files[0];
                FilePath = files[0];
            }
        }

        private void SelectFileTextBox_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                // Accepts any file-list drag when it enters. DragOver then narrows the effect to
                // Copy while the drag moves over the control.
                e.Effect = DragDropEffects.All;
            }
        }

        private void SelectFileTextBox_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void SelectFileTextBox_TextChanged(object sender, EventArgs e)
        {
            // The comparison must match the designer placeholder exactly: that text is drawn gray
            // and any other text, such as a path, in the normal window text color.
            if (SelectFileTextBox.Text != "Clique no botão localizar ou arraste o arquivo aqui!")
            {
                SelectFileTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            }
            else
            {
                SelectFileTextBox.ForeColor = System.Drawing.Color.Gray;
            }
        }
    }
}
