namespace PSTConverterWizard.Tests
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    public class MainWindowTests
    {
        /// <summary>
        /// Runs the window's private ApplyTextReplacements on the text, as the window does.
        /// </summary>
        private static string Rewrite(MainWindow window, string text)
        {
            object[] args = { text };
            typeof(MainWindow)
                .GetMethod("ApplyTextReplacements", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(window, args);
            return (string)args[0];
        }

        /// <summary>
        /// Types the files and the output folder into a shown window and clicks Convert.
        /// </summary>
        private static void Convert(MainWindow window, string files, string outputFolder)
        {
            window.Controls.Find("textBoxFiles", false)[0].Text = files;
            window.Controls.Find("textBoxOutputFolder", false)[0].Text = outputFolder;
            ((Button)window.Controls.Find("buttonConvert", false)[0]).PerformClick();
        }

        /// <summary>
        /// Makes a new empty folder under the temporary folder.
        /// </summary>
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Convert writes each listed file, rewritten, into the output folder; blank lines are dropped.
        /// </summary>
        [Fact]
        public void ConvertWritesEachRewrittenFileIntoTheOutputFolder()
        {
            string input = NewFolder(), output = NewFolder();
            File.WriteAllText(Path.Combine(input, "a.txt"), "{38317} {38349} {38365}");
            File.WriteAllText(Path.Combine(input, "b.txt"), "plain text");
            using (var window = new MainWindow())
            {
                window.Show();
                Convert(window, Path.Combine(input, "a.txt") + "\r\n\r\n" + Path.Combine(input, "b.txt"), output);
            }

            Assert.Equal("{38317}  {38378}", File.ReadAllText(Path.Combine(output, "a.txt")));
            Assert.Equal("plain text", File.ReadAllText(Path.Combine(output, "b.txt")));
            Assert.False(File.Exists(Path.Combine(output, "FailedConversions.csv")));
        }

        /// <summary>
        /// A path that fails goes into FailedConversions.csv, later runs append to it, and the other files are still converted.
        /// </summary>
        [Fact]
        public void ConvertLogsAFileThatFailsAndGoesOn()
        {
            string input = NewFolder(), output = NewFolder();
            string good = Path.Combine(input, "good.txt"), missing = Path.Combine(input, "misspelt.txt");
            File.WriteAllText(good, "plain text");
            using (var window = new MainWindow())
            {
                window.Show();
                Convert(window, missing + "\r\n" + good, output);
                Assert.True(File.Exists(Path.Combine(output, "good.txt")));
                string[] log = File.ReadAllLines(Path.Combine(output, "FailedConversions.csv"));
                Assert.Single(log);
                Assert.StartsWith(missing + ",", log[0]);

                Convert(window, missing, output);
                Assert.Equal(2, File.ReadAllLines(Path.Combine(output, "FailedConversions.csv")).Length);
            }
        }

        /// <summary>
        /// The markers choose the first list, the second list or no change.
        /// </summary>
        [Fact]
        public void ApplyTextReplacementsPicksTheListByItsGates()
        {
            using (var window = new MainWindow())
            {
                Assert.Equal("{38317}  {38378}", Rewrite(window, "{38317} {38349} {38365}"));
                Assert.Equal("{38338}  {38378}", Rewrite(window, "{38338} {38349} {38365}"));
                Assert.Equal("{38317} {38365}", Rewrite(window, "{38317} {38365}"));
                Assert.Equal("{29419} {39143}", Rewrite(window, "{29419} {39934}"));
                Assert.Equal("plain {39934} text", Rewrite(window, "plain {39934} text"));
            }
        }
    }
}
