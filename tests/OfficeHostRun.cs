using System;
using System.Diagnostics;
using System.IO;

namespace OfficeHostTests
{
    /// <summary>
    /// Runs the built OfficeHost under xvfb-run, as a user would from its folder, and gives what it wrote on the
    /// standard error (the task panes it showed, the notifications, the failed callbacks). Shared by the add-ins' tests.
    /// </summary>
    internal static class OfficeHostRun
    {
        public static string Errors(string arguments) => Run(arguments).Item1;

        /// <summary>What OfficeHost wrote on the standard output (the ribbon's controls, the document).</summary>
        public static string Output(string arguments) => Run(arguments).Item2;

        private static (string, string) Run(string arguments)
        {
            var configuration = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
            var host = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "OfficeHost", "bin", configuration, "net48");
            var start = new ProcessStartInfo("xvfb-run", "-a mono OfficeHost.exe " + arguments)
            {
                WorkingDirectory = Path.GetFullPath(host),
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(start))
            {
                var errors = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return (errors.Result, output);
            }
        }
    }
}
