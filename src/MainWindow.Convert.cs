namespace PSTConverterWizard
{
    using System.Windows.Forms;

    public partial class MainWindow : Form
    {
        /// <summary>
        /// The folder that FailedConversions.csv is written into.
        /// </summary>
        private string WriteFailedMbox;
    }
}
