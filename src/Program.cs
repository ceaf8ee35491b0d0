namespace Welvarix.EST.ApiTest
{
    #region Using Directives

    using System;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// The program.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Opens the tester's window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
