/*
 * Drives CSVFileImportWizardControl and ExcelFileImportWizardControl through their steps without
 * showing them, pressing Next by reflection and answering each message box through Dialogs.Run.
 * Each test reads the returned list of captions and messages, then checks Step, the subtitle
 * label, which panels are visible and the DataTable the wizard hands to AfterImportData. SetUp
 * gives every test the invariant culture and its own temporary folder, and TearDown puts the saved
 * cultures back and deletes the folder.
 */
using NUnit.Framework;
using Oraculo.Telas;
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Oraculo.Tests
{
    /// <summary>
    /// Drives the CSV and Excel import wizards as a user does: a file path, then Next, answering
    /// the message boxes on the way.
    /// </summary>
    [TestFixture]
    public class ImportWizardTests
    {
        /// <summary>
        /// Per-test temporary folder with a Guid in its name, so repeated or parallel runs never
        /// share files; TearDown deletes it with everything written in it.
        /// </summary>
        private string folder;
        private CultureInfo culture;
        private CultureInfo uiCulture;

        /// <summary>
        /// Resolves fixture files such as sample.xlsx and empty.xlsx under the data folder beside
        /// the test assembly, not under the temporary folder.
        /// </summary>
        private static string Data(string name) => Path.Combine(TestContext.CurrentContext.TestDirectory, "data", name);

        /// <summary>
        /// Presses Next, answering the dialogs it opens; returns their captions and messages.
        /// </summary>
        private static string[] Next(Control wizard, params object[] answers)
        {
            // Run returns the dialogs in the order they opened. Any dialog beyond the given
            // answers is cancelled, so calling with no answers cancels every dialog.
            return Dialogs.Run(() => Dialogs.Click(Dialogs.Find<Button>(wizard, "NextButton")), answers).ToArray();
        }

        [SetUp]
        public void SetUp()
        {
            // The CSV wizard types cells with the current culture's number and date formats.
            culture = Thread.CurrentThread.CurrentCulture;
            uiCulture = Thread.CurrentThread.CurrentUICulture;
            // Under the invariant culture the dot is the decimal separator and dates read month
            // first, so "1.65" and "01/15/2020" parse the same on every machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            // The "N" format gives the Guid as 32 hex digits without hyphens.
            folder = Path.Combine(Path.GetTempPath(), "oraculo-import-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
        }

        [TearDown]
        public void TearDown()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
            Directory.Delete(folder, true);
        }

        [Test]
        public void CsvWizardImportsTypedColumnsUnderTheHeaderRow()
        {
            string path = Path.Combine(folder, "pacientes.csv");
            // Header plus three data rows with LF line endings; the header is not counted, so the
            // subtitle below reports 3 rows.
            File.WriteAllText(path, "Nome,Idade,Altura\nAna,30,1.65\nBruno,25,1.80\nCarla,41,1.72\n");
            var wizard = new CSVFileImportWizardControl { FilePath = path };
            DataTable imported = null;
            wizard.AfterImportData += data => imported = data;

            // The first Next opens exactly one question, the header-row question, and Yes makes
            // the first line the column names.
            Assert.That(Next(wizard, DialogResult.Yes), Has.Length.EqualTo(1));
            Assert.That(wizard.Step, Is.EqualTo(2));
            StringAssert.StartsWith("Foram localizadas 3 coluna(s) e 3 linha(s).", Dialogs.Find<Label>(wizard, "DataSubtitleLabel").Text);

            // The second Next shows the preview confirmation; Yes imports the data and raises
            // AfterImportData, which fills imported.
            Assert.That(Next(wizard, DialogResult.Yes), Has.Length.EqualTo(1));
            Assert.That(imported, Is.Not.Null);
            Assert.That(imported.Columns.Cast<DataColumn>().Select(c => c.ColumnName + ":" + c.DataType.Name),
                Is.EqualTo(new[] { "Nome:String", "Idade:Int32", "Altura:Double" }));
            // Row 1 is Bruno, with 25 boxed as Int32 and 1.80 as Double, matching the column types
            // asserted above.
            Assert.That(imported.Rows[1].ItemArray, Is.EqualTo(new object[] { "Bruno", 25, 1.80 }));

            // A column mixing types (a date or bool beside a number) widens to text.
            File.WriteAllText(path, "Data,Ativo,Nota\n01/15/2020,True,7\n3,1,8.5\n");
            // A new wizard and a new subscription are needed for the second file, because the
            // first wizard has already finished.
            wizard = new CSVFileImportWizardControl { FilePath = path };
            wizard.AfterImportData += data => imported = data;
            Next(wizard, DialogResult.Yes);
            Next(wizard, DialogResult.Yes);
            // Data mixes a date with 3, and Ativo mixes True with 1, so both become String. Nota
            // holds 7 and 8.5, so it widens to Double.
            Assert.That(imported.Columns.Cast<DataColumn>().Select(c => c.DataType.Name), Is.EqualTo(new[] { "String", "String", "Double" }));
            Assert.That(imported.Rows[0].ItemArray, Is.EqualTo(new object[] { "01/15/2020", "True", 7.0 }));
        }

        [Test]
        public void CsvWizardRefusesOtherFileTypesAndEmptyFiles()
        {
            // A workbook given to the CSV wizard produces a single error box, answered with OK,
            // and the wizard stays on step 1.
            var wizard = new CSVFileImportWizardControl { FilePath = Data("sample.xlsx") };
            var dialogs = Next(wizard, DialogResult.OK);
            Assert.That(dialogs, Has.Length.EqualTo(1));
            StringAssert.StartsWith("Erro ao importar arquivo texto", dialogs[0]);
            Assert.That(wizard.Step, Is.EqualTo(1));

            string empty = Path.Combine(folder, "vazio.csv");
            File.WriteAllText(empty, "");
            wizard.FilePath = empty;
            // Two answers are needed: Yes to the header question, then OK to the empty-file error,
            // which is dialogs[1].
            dialogs = Next(wizard, DialogResult.Yes, DialogResult.OK);
            Assert.That(dialogs, Has.Length.EqualTo(2));
            StringAssert.Contains("está vazio", dialogs[1]);
            Assert.That(wizard.Step, Is.EqualTo(1));
            // After the message the file selection shows again, so another file can be picked.
            Assert.That(Dialogs.Find<Panel>(wizard, "SelectFilePanel").Visible, Is.True);
            Assert.That(Dialogs.Find<Panel>(wizard, "ImportingPanel").Visible, Is.False);
        }

        [Test]
        public void ExcelWizardImportsTheChosenSheetUnderItsHeaderRow()
        {
            // For the Excel wizard the first Next opens no dialog and fills the sheet list
            // instead.
            var wizard = new ExcelFileImportWizardControl { FilePath = Data("sample.xlsx") };
            object sender = null;
            wizard.AfterImportData += (s, e) => sender = s;

            Assert.That(Next(wizard), Is.Empty);
            var sheets = Dialogs.Find<ListBox>(wizard, "SelectSheetListBox");
            Assert.That(sheets.Items.Cast<string>(), Is.EqualTo(new[] { "Pacientes", "Notas" }));

            // Setting SelectedItem picks the second sheet, just as a click on the list would.
            sheets.SelectedItem = "Notas";
            Assert.That(Next(wizard, DialogResult.Yes), Has.Length.EqualTo(1));
            StringAssert.StartsWith("Foram localizadas 3 coluna(s) e 2 linha(s).", Dialogs.Find<Label>(wizard, "DataSubtitleLabel").Text);

            Assert.That(Next(wizard, DialogResult.Yes), Has.Length.EqualTo(1));
            // This wizard's AfterImportData passes the DataTable as the sender, unlike the CSV
            // wizard's single-argument event.
            var table = (DataTable)sender;
            // The third header cell is blank, so the column is named from the wizard's prefix.
            Assert.That(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName), Is.EqualTo(new[] { "Prova", "Nota", "Coluna3" }));
            Assert.That(table.Rows[0].ItemArray, Is.EqualTo(new object[] { "P1", 7.5, "extra" }));
        }

        [Test]
        public void ExcelWizardReportsAFileChangedOrRemovedAfterTheSheetStep()
        {
            // The fixture is copied into the temporary folder so it can be overwritten and deleted
            // without touching data/sample.xlsx.
            string path = Path.Combine(folder, "notas.xlsx");
            File.Copy(Data("sample.xlsx"), path);
            var wizard = new ExcelFileImportWizardControl { FilePath = path };
            // Reaching the sheet step opens no dialogs, so no answers are needed.
            Next(wizard);
            Dialogs.Find<ListBox>(wizard, "SelectSheetListBox").SelectedItem = "Notas";

            // Overwritten with text, saved without the chosen sheet, then deleted.
            File.WriteAllText(path, "Prova,Nota\nP1,7.5\n");
            // Index 1 is the error box: the first dialog is the header question, answered Yes, and
            // OK closes the error.
            StringAssert.StartsWith("Erro ao importar pasta de trabalho do Excel", Next(wizard, DialogResult.Yes, DialogResult.OK)[1]);
            // The overwrite flag replaces the file with a workbook that has no "Notas" sheet.
            File.Copy(Data("empty.xlsx"), path, true);
            StringAssert.StartsWith("Erro ao importar pasta de trabalho do Excel", Next(wizard, DialogResult.Yes, DialogResult.OK)[1]);
            File.Delete(path);
            StringAssert.StartsWith("Erro ao importar pasta de trabalho do Excel", Next(wizard, DialogResult.Yes, DialogResult.OK)[1]);
            // After all three failures the wizard is still on the sheet step, so another sheet or
            // file can be chosen.
            Assert.That(wizard.Step, Is.EqualTo(2));
        }

        [Test]
        public void ExcelWizardRefusesOtherFileTypesAndEmptySheets()
        {
            string text = Path.Combine(folder, "dados.csv");
            File.WriteAllText(text, "Nome,Idade\nAna,30\n");
            // A text file handed to the Excel wizard is refused with one message box before any
            // sheet is listed.
            var wizard = new ExcelFileImportWizardControl { FilePath = text };
            var dialogs = Next(wizard, DialogResult.OK);
            Assert.That(dialogs, Has.Length.EqualTo(1));
            StringAssert.Contains("Você não informou um arquivo do Excel", dialogs[0]);
            Assert.That(wizard.Step, Is.EqualTo(1));

            // A workbook whose only sheet has no rows passes the sheet step and is refused on import.
            wizard.FilePath = Data("empty.xlsx");
            Assert.That(Next(wizard), Is.Empty);
            // Yes answers the header question and OK closes the empty-sheet error, which is
            // dialogs[1].
            dialogs = Next(wizard, DialogResult.Yes, DialogResult.OK);
            Assert.That(dialogs, Has.Length.EqualTo(2));
            StringAssert.Contains("está vazio", dialogs[1]);
            Assert.That(wizard.Step, Is.EqualTo(2));
            Assert.That(Dialogs.Find<Panel>(wizard, "SelectSheetPanel").Visible, Is.True);
            Assert.That(Dialogs.Find<Panel>(wizard, "ImportingPanel").Visible, Is.False);
        }
    }
}
