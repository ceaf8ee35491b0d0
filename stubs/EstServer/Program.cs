// Stands in for the remote connectivity server, which can't be had here: its start.
namespace EstServer
{
    #region Using Directives

    using System;
    using System.Threading;

    #endregion

    /// <summary>
    /// The program.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Listens until the process is stopped.
        /// </summary>
        /// <param name="args">The port, the user name and the password that Login accepts.</param>
        private static void Main(string[] args)
        {
            using (new EstListener(int.Parse(args[0]), args[1], args[2]))
            {
                Console.WriteLine("Listening on http://localhost:" + args[0] + "/exesjson/");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
