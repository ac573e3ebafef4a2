using Oraculo.Global;
using System;
using System.Data;
using System.Windows.Forms;

namespace Oraculo
{
    /// <summary>
    /// Janela principal do Oráculo: o menu lateral à esquerda e a seção escolhida no restante
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Seção exibida no momento na área de conteúdo
        /// </summary>
        private Control CurrentSection { get; set; }

        public MainForm()
        {
            InitializeComponent();

            // Selecting by name behaves like a click, so SelectedItemChanged shows the Home section.
            menu.SelectMenuItemByName("Home");
        }

        /// <summary>
        /// Exibe a seção informada e esconde as demais
        /// </summary>
        private void ShowSection(Control section)
        {
            foreach (Control control in ContentPanel.Controls)
            {
                control.Visible = (control == section);
            }

            CurrentSection = section;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // The login is the subscriber check: a refused or closed login ends the program.
            if (!User.ShowLoginForm())
            {
                Close();
            }
        }

        private void menu_SelectedItemChanged()
        {
            // Leaving an import wizard through the menu cancels it, which sends it back to step 1.
            if (CurrentSection == CSVFileImportWizard)
                CSVFileImportWizard.CloseWizard(true);
            else if (CurrentSection == ExcelFileImportWizard)
                ExcelFileImportWizard.CloseWizard(true);

            switch (menu.SelectedItem.Name)
            {
                case "Home":
                    ShowSection(HomePanel); break;
                case "Data":
                    ShowSection(DataView); break;
                case "Analyze":
                    ShowSection(Analyze); break;
                case "Report":
                    ShowSection(ReportPanel); break;
                case "About":
                    ShowSection(AboutPanel); break;
                default:
                    break;
            }
        }

        private void ImportCSVButton_Click(object sender, EventArgs e)
        {
            ShowSection(CSVFileImportWizard);
        }

        private void ImportExcelButton_Click(object sender, EventArgs e)
        {
            ShowSection(ExcelFileImportWizard);
        }

        private void CSVFileImportWizard_AfterImportData(DataTable data)
        {
            ShowImportedData(data);
        }

        private void ExcelFileImportWizard_AfterImportData(object sender, EventArgs e)
        {
            // The Excel wizard passes the imported table as the sender.
            ShowImportedData((DataTable)sender);
        }

        /// <summary>
        /// Coloca os dados importados na seção Dados e a seleciona no menu
        /// </summary>
        private void ShowImportedData(DataTable data)
        {
            DataView.Data = data;

            // The wizard finished on its own, so it is left first: selecting Data must not cancel it.
            ShowSection(DataView);
            menu.SelectMenuItemByName("Data");
        }

        private void DataView_AfterClickAnalyze(object sender, EventArgs e)
        {
            // DataView passes its table as the sender.
            Analyze.UpdateData((DataTable)sender);
            menu.SelectMenuItemByName("Analyze");
        }

        private void Analyze_ReportViewerFired(string html)
        {
            ReportWebBrowser.DocumentText = html;
            menu.SelectMenuItemByName("Report");
        }
    }
}
