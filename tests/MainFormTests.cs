using NUnit.Framework;
using Oraculo.Global;
using Oraculo.Screens;
using Oraculo.Telas;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Oraculo.Tests
{
    /// <summary>
    /// The login against the MariaDB of db/oraculo.sql, and MainForm joining the import wizards,
    /// the data view, the analysis and the report. MainForm is driven without being shown; the one
    /// test that shows it checks that it asks for the login and closes without it.
    /// </summary>
    [TestFixture]
    public class MainFormTests
    {
        private MainForm form;
        private SideNavigationMenu menu;

        [SetUp]
        public void SetUp()
        {
            form = new MainForm();
            menu = Dialogs.Find<SideNavigationMenu>(form, "menu");
        }

        [TearDown]
        public void TearDown()
        {
            form.Dispose();
        }

        /// <summary>
        /// Whether the section is the one showing in the content area. The form is never shown,
        /// so Visible reads false for every control; this reads the control's own flag (Mono).
        /// </summary>
        private static bool Showing(Control section)
        {
            return (bool)typeof(Control).GetField("is_visible", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(section);
        }

        private CSVFileImportWizardControl OpenCsvWizard(string text)
        {
            Dialogs.Click(Dialogs.Find<Button>(form, "ImportCSVButton"));
            var wizard = Dialogs.Find<CSVFileImportWizardControl>(form, "CSVFileImportWizard");
            wizard.FilePath = Path.Combine(Path.GetTempPath(), "mainform-tests.csv");
            File.WriteAllText(wizard.FilePath, text);
            return wizard;
        }

        [TestCase("ninguem", "senha-errada")]
        // The former development login goes through the database like any other.
        [TestCase("administrador", "<DEV_PASSWORD>")]
        public void LoginWithWrongCredentialsIsRefused(string user, string password)
        {
            var login = new LoginForm();
            Dialogs.Find<TextBox>(login, "UserTextBox").Text = user;
            Dialogs.Find<TextBox>(login, "PasswordTextBox").Text = password;

            var dialogs = Dialogs.Run(() => Dialogs.Click(Dialogs.Find<Button>(login, "OKButton")), DialogResult.OK);

            Assert.That(dialogs, Is.EqualTo(new[] { "Oráculo Estatístico\nUsuário ou Senha inválidos" }));
            Assert.That(login.DialogResult, Is.Not.EqualTo(DialogResult.OK));
            login.Dispose();
        }

        [Test]
        public void ShownMainFormAsksForTheLoginAndClosesWithoutIt()
        {
            // The login dialog that opens is closed (Cancel), as a user giving up does.
            var dialogs = Dialogs.Run(() =>
            {
                form.Show();
                var watch = Stopwatch.StartNew();
                while (!form.IsDisposed && watch.Elapsed < TimeSpan.FromSeconds(10))
                    Application.DoEvents();
            });

            Assert.That(dialogs, Is.EqualTo(new[] { "Oráculo Estatístico" }));
            Assert.That(form.IsDisposed, Is.True);
        }

        [Test]
        public void CsvImportLandsInData()
        {
            var wizard = OpenCsvWizard("a,b\n1,2\n3,4\n");
            Assert.That(Showing(wizard), Is.True);
            var next = Dialogs.Find<Button>(wizard, "NextButton");

            // Header question, then the confirmation of the preview.
            Dialogs.Run(() => { Dialogs.Click(next); Dialogs.Click(next); }, DialogResult.Yes, DialogResult.Yes);

            var dataView = Dialogs.Find<Telas.DataView>(form, "DataView");
            Assert.That(menu.SelectedItem.Name, Is.EqualTo("Data"));
            Assert.That(Showing(dataView), Is.True);
            Assert.That(Showing(wizard), Is.False);
            Assert.That(dataView.Data.Columns[1].ColumnName, Is.EqualTo("b"));
            Assert.That(dataView.Data.Rows[1][0], Is.EqualTo(3));
        }

        [Test]
        public void LeavingAnImportWizardThroughTheMenuCancelsIt()
        {
            var wizard = OpenCsvWizard("a,b\n1,2\n");
            Dialogs.Run(() => Dialogs.Click(Dialogs.Find<Button>(wizard, "NextButton")), DialogResult.Yes);
            Assert.That(wizard.Step, Is.EqualTo(2));

            menu.SelectMenuItemByName("Home");

            Assert.That(wizard.Step, Is.EqualTo(1));
            Assert.That(Showing(wizard), Is.False);
            Assert.That(Showing(Dialogs.Find<Panel>(form, "HomePanel")), Is.True);
        }

        [Test]
        public void AnalyzeButtonHandsTheTableToAnalyze()
        {
            var table = new DataTable();
            table.Columns.Add("x", typeof(double));
            table.Rows.Add(1.5);
            table.Rows.Add(2.5);
            var dataView = Dialogs.Find<Telas.DataView>(form, "DataView");
            dataView.Data = table;

            Dialogs.Click(Dialogs.Find<Button>(dataView, "AnalyzeButton"));

            var analyze = Dialogs.Find<Analyze>(form, "Analyze");
            Assert.That(menu.SelectedItem.Name, Is.EqualTo("Analyze"));
            Assert.That(Showing(analyze), Is.True);
            Assert.That(analyze.Data.IsEqualTo(table), Is.True);
        }

        [Test]
        public void AnalysisReportIsShownInReport()
        {
            var analyze = Dialogs.Find<Analyze>(form, "Analyze");
            var fired = (Analyze.OnReportViewerFiredEvent)typeof(Analyze)
                .GetField("ReportViewerFired", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(analyze);

            fired("<h1>Resultado da análise</h1>");

            Assert.That(menu.SelectedItem.Name, Is.EqualTo("Report"));
            Assert.That(Showing(Dialogs.Find<Panel>(form, "ReportPanel")), Is.True);
            // The HTML goes to ReportWebBrowser.DocumentText, which Mono's WebBrowser (no engine
            // here) drops and reads back empty, so it is not checked.
        }
    }
}
