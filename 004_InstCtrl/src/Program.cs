/*
 * Runs three helper cleanup calls in order when the first argument is exactly removealltasks,
 * ignoring any later arguments; otherwise it exits at once.
 */
using System;
using Helper;

namespace InstCtrl
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Exceptions are swallowed, so a failing step skips the steps after it and no error is
            // shown.
            try
            {
                if (args == null || args.Length == 0)
                {
                    return;
                }
                if (args[0] == "removealltasks")
                {
                    ScheduledTasks.RemoveAllTasks();
                    Helper.Helper.DeleteRegistryValues();
                    Helper.Helper.DeleteFolders();
                }

            }
            catch { }
        }

    }
}
