using System;
using System.Windows.Forms;

namespace Oraculo.Global
{
    /// <summary>
    /// Base dos assistentes do Oráculo (importação de arquivos, análise): cabeçalho, título,
    /// painel de botões Voltar/Avançar e o controle das etapas
    /// </summary>
    public partial class WizardControl : UserControl
    {
        private int step;

        /// <summary>
        /// Título exibido abaixo do cabeçalho
        /// </summary>
        public string Title
        {
            get { return TitleLabel.Text; }
            set { TitleLabel.Text = value; }
        }

        /// <summary>
        /// Número de etapas do assistente; Avançar na última etapa conclui o assistente
        /// </summary>
        public int TotalSteps { get; set; }

        /// <summary>
        /// Etapa atual. Atribuir uma etapa a exibe.
        /// </summary>
        public int Step
        {
            get { return step; }
            set { ShowStep(value); }
        }

        public WizardControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exibe a etapa informada
        /// </summary>
        /// <param name="step">Etapa a ser exibida</param>
        public void ShowStep(int step)
        {
            this.step = step;
            ShowStep();
        }

        /// <summary>
        /// Exibe a etapa atual. As telas derivadas mostram os painéis da etapa e chamam a base,
        /// que ajusta os botões.
        /// </summary>
        public virtual void ShowStep()
        {
            PreviousButton.Enabled = Step > 1;
            NextButton.Enabled = true;
            NextButton.Text = (Step == TotalSteps) ? "Concluir" : "Avançar";
        }

        /// <summary>
        /// Valida a etapa atual antes de avançar
        /// </summary>
        /// <returns>True caso a etapa seja válida</returns>
        public virtual bool ValidateStep()
        {
            return true;
        }

        /// <summary>
        /// Conclui (ou cancela) o assistente
        /// </summary>
        /// <param name="cancel">Indica se o assistente foi cancelado</param>
        /// <returns>Resultado do fechamento do assistente</returns>
        public virtual bool CloseWizard(bool cancel = false)
        {
            return true;
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            // A failed validation keeps the current step (or the step ValidateStep chose).
            if (!ValidateStep())
                return;

            if (Step == TotalSteps)
                CloseWizard();
            else
                ShowStep(Step + 1);
        }

        private void PreviousButton_Click(object sender, EventArgs e)
        {
            ShowStep(Step - 1);
        }
    }
}
