namespace PSTConverterWizard
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// The program's start: opens the main window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new MainWindow());
        }
    }
}
