namespace Oraculo.Telas
{
    partial class AddColumnForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddColumnForm));
            this.TypeLabel = new System.Windows.Forms.Label();
            this.NumberRadioButton = new System.Windows.Forms.RadioButton();
            this.DecimalRadioButton = new System.Windows.Forms.RadioButton();
            this.DateRadioButton = new System.Windows.Forms.RadioButton();
            this.StringRadioButton = new System.Windows.Forms.RadioButton();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(266, 264);
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(165, 264);
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new System.Drawing.Point(29, 97);
            this.TypeLabel.Margin = new System.Windows.Forms.Padding(20, 10, 20, 20);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.Size = new System.Drawing.Size(201, 15);
            this.TypeLabel.TabIndex = 2;
            this.TypeLabel.Text = "Que tipo de coluna deseja adicionar?";
            // 
            // NumberRadioButton
            // 
            this.NumberRadioButton.AutoSize = true;
            this.NumberRadioButton.Checked = true;
            this.NumberRadioButton.Location = new System.Drawing.Point(29, 135);
            this.NumberRadioButton.Name = "NumberRadioButton";
            this.NumberRadioButton.Size = new System.Drawing.Size(106, 19);
            this.NumberRadioButton.TabIndex = 3;
            this.NumberRadioButton.TabStop = true;
            this.NumberRadioButton.Text = "Número inteiro";
            this.toolTip1.SetToolTip(this.NumberRadioButton, "Número inteiro (valores discretos)");
            this.NumberRadioButton.UseVisualStyleBackColor = true;
            // 
            // DecimalRadioButton
            // 
            this.DecimalRadioButton.AutoSize = true;
            this.DecimalRadioButton.Location = new System.Drawing.Point(29, 162);
            this.DecimalRadioButton.Name = "DecimalRadioButton";
            this.DecimalRadioButton.Size = new System.Drawing.Size(68, 19);
            this.DecimalRadioButton.TabIndex = 4;
            this.DecimalRadioButton.Text = "Decimal";
            this.toolTip1.SetToolTip(this.DecimalRadioButton, "Números com casas decimais (valores contínuos)");
            this.DecimalRadioButton.UseVisualStyleBackColor = true;
            // 
            // DateRadioButton
            // 
            this.DateRadioButton.AutoSize = true;
            this.DateRadioButton.Location = new System.Drawing.Point(29, 189);
            this.DateRadioButton.Name = "DateRadioButton";
            this.DateRadioButton.Size = new System.Drawing.Size(49, 19);
            this.DateRadioButton.TabIndex = 5;
            this.DateRadioButton.Text = "Data";
            this.toolTip1.SetToolTip(this.DateRadioButton, "Data e/ou hora");
            this.DateRadioButton.UseVisualStyleBackColor = true;
            // 
            // StringRadioButton
            // 
            this.StringRadioButton.AutoSize = true;
            this.StringRadioButton.Location = new System.Drawing.Point(29, 215);
            this.StringRadioButton.Name = "StringRadioButton";
            this.StringRadioButton.Size = new System.Drawing.Size(53, 19);
            this.StringRadioButton.TabIndex = 6;
            this.StringRadioButton.Text = "Texto";
            this.toolTip1.SetToolTip(this.StringRadioButton, "Cadeia de caracteres");
            this.StringRadioButton.UseVisualStyleBackColor = true;
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(29, 29);
            this.NameLabel.Margin = new System.Windows.Forms.Padding(20, 20, 20, 5);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(189, 15);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Qual será o nome da nova coluna?";
            // 
            // NameTextBox
            // 
            this.NameTextBox.Location = new System.Drawing.Point(29, 54);
            this.NameTextBox.Margin = new System.Windows.Forms.Padding(20, 5, 20, 10);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(328, 23);
            this.NameTextBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.NameTextBox, "Informe o novo nome da coluna.");
            // 
            // AddColumnForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 321);
            this.Controls.Add(this.NameTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.StringRadioButton);
            this.Controls.Add(this.DateRadioButton);
            this.Controls.Add(this.DecimalRadioButton);
            this.Controls.Add(this.NumberRadioButton);
            this.Controls.Add(this.TypeLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(402, 360);
            this.Name = "AddColumnForm";
            this.Text = "Adicionar Coluna";
            this.Controls.SetChildIndex(this.TypeLabel, 0);
            this.Controls.SetChildIndex(this.NumberRadioButton, 0);
            this.Controls.SetChildIndex(this.DecimalRadioButton, 0);
            this.Controls.SetChildIndex(this.DateRadioButton, 0);
            this.Controls.SetChildIndex(this.StringRadioButton, 0);
            this.Controls.SetChildIndex(this.NameLabel, 0);
            this.Controls.SetChildIndex(this.NameTextBox, 0);
            this.Controls.SetChildIndex(this.OKButton, 0);
            this.Controls.SetChildIndex(this.CancelButton, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label TypeLabel;
        private System.Windows.Forms.RadioButton NumberRadioButton;
        private System.Windows.Forms.RadioButton DecimalRadioButton;
        private System.Windows.Forms.RadioButton DateRadioButton;
        private System.Windows.Forms.RadioButton StringRadioButton;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
