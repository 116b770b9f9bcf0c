namespace PSTConverterWizard
{
    using System.IO;
    using System.Windows.Forms;

    public partial class MainWindow : Form
    {
        /// <summary>
        /// Appends one line to FailedConversions.csv in the output folder, creating the file on
        /// first use; any failure is swallowed so logging never interrupts a conversion.
        /// </summary>
        private void AppendToErrorLog(string line)
        {
            try
            {
                FileStream fileStream;
                string path = this.outputFolder + "\\FailedConversions.csv";
                FileInfo fileInfo = new FileInfo(path);
                if (!fileInfo.Exists)
                {
                    fileStream = fileInfo.Create();
                }
                else
                {
                    fileStream = new FileStream(path, FileMode.Append);
                }

                StreamWriter streamWriter = new StreamWriter(fileStream);
                streamWriter.WriteLine(line);
                // Closing the writer also closes the underlying FileStream, flushing the line to
                // disk.
                streamWriter.Close();
            }
            catch
            {
            }
        }
    }
}
