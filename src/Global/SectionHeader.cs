using System.Windows.Forms;

namespace Oraculo.Global
{
    /// <summary>
    /// This control represents the header of each "section" of the Oraculo system (homepage, data processing, reports, analysis)
    /// </summary>
    public partial class SectionHeader : UserControl
    {
        /// <summary>
        /// Gets or sets breadcrumb's text
        /// </summary>
        public string BreadCrumbText
        {
            get { return labelBreadcrumb.Text; }
            set { labelBreadcrumb.Text = value; }
        }

        public SectionHeader()
        {      
            InitializeComponent();
            // Runs after InitializeComponent so this text replaces whatever the designer assigned
            // to the version label.
            labelVersion.Text = "Versão 1.0";
        }
    }
}
