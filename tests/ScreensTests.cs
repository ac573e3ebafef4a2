/*
 * Tests individual screens (the CSV wizard, DataView, RemoveColumnsForm, SideNavigationMenu and
 * Analyze), each docked inside a shown host Form so that Visible reflects the screen's own panels.
 * Input the tests cannot trigger through real events, such as a key press, a header double-click
 * or a list double-click, is raised by calling the control's non-public On... method through
 * Raise. Modal dialogs are answered through Dialogs.Run, and the returned captions are checked
 * alongside the screen's DataTable and controls. TearDown disposes the host and deletes the
 * temporary CSV, then clears both fields.
 */
using NUnit.Framework;
using Oraculo.Telas;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataView = Oraculo.Telas.DataView;

namespace Oraculo.Tests
{
    [TestFixture]
    public class ScreensTests
    {
        /// <summary>
        /// Set by Show; disposing it in TearDown also disposes the docked screen it contains.
        /// </summary>
        private Form host;
        /// <summary>
        /// Set only by CsvWizardOnStep2; it stays null for tests that write no CSV, so TearDown
        /// deletes nothing for them.
        /// </summary>
        private string csvPath;

        [TearDown]
        public void TearDown()
        {
            // Null-conditional, because the RemoveColumnsForm tests never call Show.
            host?.Dispose();
            host = null;
            if (csvPath != null) File.Delete(csvPath);
            csvPath = null;
        }

        private T Show<T>(T screen) where T : Control
        {
            // The host's client area takes the screen's size, so docking with Fill leaves the
            // screen at its designed size.
            host = new Form { ClientSize = screen.Size };
            screen.Dock = DockStyle.Fill;
            host.Controls.Add(screen);
            // Showing the host makes Visible read the panels' real state; an unshown form reads
            // false for every control.
            host.Show();
            return screen;
        }

        private static void Raise(object target, string method, EventArgs args)
        {
            // The parameter type is the runtime type of args, so a KeyEventArgs selects
            // OnKeyDown(KeyEventArgs). The lookup finds protected handlers inherited from the
            // WinForms base class, and a name that matches nothing makes GetMethod return null and
            // Invoke throw.
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                .Invoke(target, new object[] { args });
        }

        private static DataTable Table(int rows)
        {
            var table = new DataTable();
            table.Columns.Add("a", typeof(int));
            table.Columns.Add("b", typeof(int));
            table.Columns.Add("c", typeof(int));
            // Row i holds (i, 10+i, 20+i), so Table(3) gives rows (0,10,20), (1,11,21) and
            // (2,12,22).
            for (int i = 0; i < rows; i++) table.Rows.Add(i, 10 + i, 20 + i);
            return table;
        }

        private CSVFileImportWizardControl CsvWizardOnStep2()
        {
            csvPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            // Two data rows under the header altura,peso.
            File.WriteAllText(csvPath, "altura,peso\n170,60\n180,75\n");
            var wizard = Show(new CSVFileImportWizardControl { FilePath = csvPath });
            // A single Next, with Yes to the header question, leaves the wizard on step 2.
            Dialogs.Run(() => Dialogs.Click(Dialogs.Find<Button>(wizard, "NextButton")), DialogResult.Yes);
            return wizard;
        }

        [Test]
        public void CsvWizard_GoesThroughItsStepsAndHandsOverTheData()
        {
            var wizard = CsvWizardOnStep2();
            var next = Dialogs.Find<Button>(wizard, "NextButton");
            var previous = Dialogs.Find<Button>(wizard, "PreviousButton");
            Assert.AreEqual(2, wizard.Step);
            Assert.AreEqual("Concluir", next.Text);
            Assert.IsTrue(previous.Enabled);

            // Previous returns to step 1, which disables Previous and sets Next's text back from
            // "Concluir" to "Avançar".
            Dialogs.Click(previous);
            Assert.AreEqual(1, wizard.Step);
            Assert.IsTrue(Dialogs.Find<Panel>(wizard, "SelectFilePanel").Visible);
            Assert.IsFalse(previous.Enabled);
            Assert.AreEqual("Avançar", next.Text);

            DataTable imported = null;
            wizard.AfterImportData += d => imported = d;
            // Starting from step 1 again, two Next presses raise two dialogs: the header question,
            // then the confirmation whose caption begins "Confirmação dos dados".
            var dialogs = Dialogs.Run(() => { Dialogs.Click(next); Dialogs.Click(next); }, DialogResult.Yes, DialogResult.Yes);

            Assert.AreEqual(2, dialogs.Count);
            StringAssert.StartsWith("Confirmação dos dados", dialogs[1]);
            Assert.AreEqual(new[] { "altura", "peso" }, imported.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.AreEqual(2, imported.Rows.Count);
        }

        [Test]
        public void CsvWizard_AnsweringNoToTheConfirmationGoesBackToStep1()
        {
            var wizard = CsvWizardOnStep2();
            DataTable imported = null;
            wizard.AfterImportData += d => imported = d;

            // Answering No to the confirmation sends the wizard back to the file selection and
            // raises no AfterImportData.
            Dialogs.Run(() => Dialogs.Click(Dialogs.Find<Button>(wizard, "NextButton")), DialogResult.No);

            Assert.IsNull(imported);
            Assert.AreEqual(1, wizard.Step);
            Assert.IsTrue(Dialogs.Find<Panel>(wizard, "SelectFilePanel").Visible);
            Assert.IsFalse(Dialogs.Find<Panel>(wizard, "DataPanel").Visible);
            Assert.IsFalse(Dialogs.Find<Button>(wizard, "PreviousButton").Enabled);
        }

        [Test]
        public void CsvWizard_NextWithoutAFileStaysOnStep1()
        {
            // With no FilePath set, Next shows one error box and the wizard stays on step 1.
            var wizard = Show(new CSVFileImportWizardControl());

            var dialogs = Dialogs.Run(() => Dialogs.Click(Dialogs.Find<Button>(wizard, "NextButton")), DialogResult.OK);

            Assert.AreEqual(1, dialogs.Count);
            StringAssert.StartsWith("Erro ao importar", dialogs[0]);
            Assert.AreEqual(1, wizard.Step);
        }

        [Test]
        public void DataView_AddColumn_RefusesAnEmptyNameThenAddsTheNamedIntColumn()
        {
            var view = Show(new DataView { Data = Table(2) });

            // The first answer receives the add-column form. The OK that follows is used by the
            // error box that opens from inside that form's handler.
            var dialogs = Dialogs.Run(() => Dialogs.Click(Dialogs.Find<Button>(view, "AddColumnButton")),
                // Posted, so the error box opens after Dialogs has handed over the form.
                (Action<Form>)(form => form.BeginInvoke((Action)(() =>
                {
                    // With the name still blank, this click opens the error box modally and blocks
                    // here until Dialogs answers it with OK; only then is the name set and OK
                    // pressed again.
                    Dialogs.Click(Dialogs.Find<Button>(form, "OKButton"));
                    Dialogs.Find<TextBox>(form, "NameTextBox").Text = "idade";
                    Dialogs.Click(Dialogs.Find<Button>(form, "OKButton"));
                }))),
                DialogResult.OK);

            Assert.AreEqual(2, dialogs.Count);
            Assert.AreEqual("Adicionar Coluna", dialogs[0]);
            StringAssert.StartsWith("Erro ao criar novo campo", dialogs[1]);
            // The new column is added after a, b and c, with int type, and both existing rows are
            // kept.
            Assert.AreEqual(4, view.Data.Columns.Count);
            Assert.AreEqual(typeof(int), view.Data.Columns["idade"].DataType);
            Assert.AreEqual(2, view.Data.Rows.Count);
        }

        [Test]
        public void DataView_AddColumn_CancelledAddsNothing()
        {
            var view = Show(new DataView { Data = Table(2) });

            // With no answers the form is cancelled, so only its caption is collected and the
            // table keeps its three columns.
            var dialogs = Dialogs.Run(() => Dialogs.Click(Dialogs.Find<Button>(view, "AddColumnButton")));

            Assert.AreEqual(new[] { "Adicionar Coluna" }, dialogs);
            Assert.AreEqual(3, view.Data.Columns.Count);
        }

        [Test]
        public void DataView_RemovesTheSelectedColumnAfterConfirmation()
        {
            var view = Show(new DataView { Data = Table(2) });
            // Index 1 is column 'b', which the confirmation message names in quotes.
            view.SelectedColumn = 1;

            var dialogs = Dialogs.Run(() => Dialogs.Click(Dialogs.Find<Button>(view, "RemoveColumnButton")), DialogResult.Yes);

            StringAssert.Contains("'b'", dialogs.Single());
            Assert.AreEqual(new[] { "a", "c" }, view.Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.AreEqual(2, view.Data.Rows.Count);

            // The removed column was the selected one, so Delete now has no column to remove.
            var grid = Dialogs.Find<DataGridView>(view, "DataGrid");
            // Yes is there in case a confirmation opens; the empty result shows that none did.
            Assert.IsEmpty(Dialogs.Run(() => Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete)), DialogResult.Yes));
            Assert.AreEqual(new[] { "a", "c" }, view.Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        [Test]
        public void DataView_RemovesTheSelectedRowsAfterConfirmationAndUpdatesTheTotal()
        {
            var view = Show(new DataView { Data = Table(3) });
            var grid = Dialogs.Find<DataGridView>(view, "DataGrid");
            // Clearing first leaves exactly rows 0 and 2 selected, so only the row with a = 1
            // remains after removal.
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            grid.Rows[2].Selected = true;

            var dialogs = Dialogs.Run(() => Dialogs.Click(Dialogs.Find<Button>(view, "RemoveLinesButton")), DialogResult.Yes);

            StringAssert.Contains("linhas selecionadas", dialogs.Single());
            Assert.AreEqual(new[] { 1 }, view.Data.Rows.Cast<DataRow>().Select(r => (int)r["a"]));
            Assert.AreEqual("Total: 1 linhas e 3 colunas.", Dialogs.Find<Label>(view, "TotalLabel").Text);
        }

        [Test]
        public void DataView_RenamesAColumnByItsHeader()
        {
            var view = Show(new DataView { Data = Table(2) });
            var grid = Dialogs.Find<DataGridView>(view, "DataGrid");
            var header = Dialogs.Find<TextBox>(view, "textBoxHeader");

            Raise(grid, "OnColumnHeaderMouseDoubleClick",
                new DataGridViewCellMouseEventArgs(1, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            Assert.IsTrue(header.Visible);
            header.Text = "peso";
            // (char)Keys.Enter is carriage return (13), and this key press commits the header
            // text.
            Raise(header, "OnKeyPress", new KeyPressEventArgs((char)Keys.Enter));

            Assert.AreEqual("peso", view.Data.Columns[1].ColumnName);
            Assert.AreEqual("peso", grid.Columns[1].HeaderText);
            Assert.IsFalse(header.Visible);
            Assert.IsTrue(grid.Enabled);

            // A name another column already has keeps the current one.
            Raise(grid, "OnColumnHeaderMouseDoubleClick",
                new DataGridViewCellMouseEventArgs(2, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            header.Text = "peso";
            Raise(header, "OnKeyPress", new KeyPressEventArgs((char)Keys.Enter));

            Assert.AreEqual(new[] { "a", "peso", "c" }, view.Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The grid header keeps "c" as well as the table column, and the editor closes just as
            // it does after a successful rename.
            Assert.AreEqual("c", grid.Columns[2].HeaderText);
            Assert.IsFalse(header.Visible);
            Assert.IsTrue(grid.Enabled);
        }

        [Test]
        public void RemoveColumnsForm_ReturnsTheChosenColumns()
        {
            var form = new RemoveColumnsForm();

            // ShowInsertMode opens the form modally. SetSelected adds the third item, 'c', without
            // clearing any other selection, and the assertion below expects 'a' as well.
            Dialogs.Run(() => form.ShowInsertMode(Table(1)), (Action<Form>)(f =>
            {
                Dialogs.Find<ListBox>(f, "ColumnsListBox").SetSelected(2, true);
                Dialogs.Click(Dialogs.Find<Button>(f, "OKButton"));
            }));

            Assert.IsTrue(form.HasModified);
            Assert.AreEqual(new[] { "a", "c" }, form.GetSelectedColumns());
            form.Dispose();
        }

        [Test]
        public void RemoveColumnsForm_OpensForATableWithNoColumns()
        {
            var form = new RemoveColumnsForm();

            // A table with no columns still opens the form. With no answers it is cancelled and
            // the selection comes back empty.
            var dialogs = Dialogs.Run(() => form.ShowInsertMode(new DataTable()));

            Assert.AreEqual(new[] { "Remover coluna" }, dialogs);
            Assert.IsEmpty(form.GetSelectedColumns());
            form.Dispose();
        }

        [Test]
        public void SideNavigationMenu_SelectsAnItemWithNoHandlerSubscribed()
        {
            // No handler is subscribed to the menu here, yet selecting an item by name still
            // updates SelectedItem.
            var menu = Show(new Global.SideNavigationMenu());

            menu.SelectMenuItemByName("Data");

            Assert.AreEqual("Data", menu.SelectedItem.Name);
        }

        [Test]
        public void Analyze_OneVariableAsksForTheMeanAndTwoForThePairing()
        {
            var analyze = Show(new Analyze { Data = Table(3) });
            // Clicking this picture box chooses the one-group arrangement and lists every column
            // in UnselectedListBox.
            Dialogs.Click(Dialogs.Find<PictureBox>(analyze, "DataArrangeOnePictureBox"));
            var unselected = Dialogs.Find<ListBox>(analyze, "UnselectedListBox");
            var add = Dialogs.Find<Button>(analyze, "AddButton");
            var mean = Dialogs.Find<TextBox>(analyze, "MeanTextBox");
            var paired = Dialogs.Find<GroupBox>(analyze, "PairedGroupBox");
            Assert.AreEqual(new[] { "a", "b", "c" }, unselected.Items.Cast<string>());

            // Moving one variable, 'a', shows the mean box and hides the pairing group.
            unselected.SetSelected(0, true);
            Dialogs.Click(add);
            Assert.IsTrue(mean.Visible);
            Assert.IsFalse(paired.Visible);

            // After 'a' is moved the list holds b and c, so index 1 is 'c'. The double-click point
            // is 2 pixels inside that item's rectangle.
            var item = unselected.GetItemRectangle(1);
            Raise(unselected, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, item.X + 2, item.Y + 2, 0));
            Assert.AreEqual(new[] { "a", "c" }, Dialogs.Find<ListBox>(analyze, "SelectedListBox").Items.Cast<string>());
            Assert.IsFalse(mean.Visible);
            Assert.IsTrue(paired.Visible);
            // With two variables selected, the info control opens one message box about paired
            // data, answered with OK.
            var info = Dialogs.Run(() => Dialogs.Click(Dialogs.Find<Control>(analyze, "infoPareado")), DialogResult.OK);
            StringAssert.Contains("pareados", info.Single());

            // RemoveAll returns all three columns to the unselected list and hides both the mean
            // box and the pairing group.
            Dialogs.Click(Dialogs.Find<Button>(analyze, "RemoveAllButton"));
            Assert.AreEqual(3, unselected.Items.Count);
            Assert.IsFalse(mean.Visible);
            Assert.IsFalse(paired.Visible);
        }
    }
}
