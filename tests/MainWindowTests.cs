namespace PSTConverterWizard.Tests
{
    using System.Reflection;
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
