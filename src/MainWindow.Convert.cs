namespace PSTConverterWizard
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class MainWindow : Form
    {
        /// <summary>
        /// The output folder that the converted files and FailedConversions.csv are written into.
        /// </summary>
        private string outputFolder;

        /// <summary>
        /// Creates the main window and its controls.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Converts each listed file into the output folder under its own name; a file that
        /// fails is logged as "path,message" and the next one goes on.
        /// </summary>
        private void buttonConvert_Click(object sender, EventArgs e)
        {
            this.outputFolder = this.textBoxOutputFolder.Text;
            foreach (string path in this.textBoxFiles.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    string text = File.ReadAllText(path);
                    this.ApplyTextReplacements(ref text);
                    File.WriteAllText(Path.Combine(this.outputFolder, Path.GetFileName(path)), text);
                }
                catch (Exception ex)
                {
                    this.AppendToErrorLog(path + "," + ex.Message);
                }
            }
        }
    }
}
