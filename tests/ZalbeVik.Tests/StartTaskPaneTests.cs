using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ZalbeVik.Tests
{
    public class StartTaskPaneTests
    {
        /// <summary>
        /// The tab explorer's toggle, pressed through the add-in's ribbon callback in the Excel host, makes
        /// the add-in's Windows Forms task pane visible on the workbook's window, and the host shows its user
        /// control in a window (OfficeHost under xvfb-run; the pane's WPF view cannot be built under Mono).
        /// </summary>
        [Fact]
        public void TabExplorerToggleOpensTheTaskPaneUserControl()
        {
            var configuration = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
            var host = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "OfficeHost", "bin", configuration, "net48");
            var start = new ProcessStartInfo("xvfb-run", "-a mono OfficeHost.exe Excel samples/book.json btnTabExplorer=true")
            {
                WorkingDirectory = Path.GetFullPath(host),
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (var process = Process.Start(start))
            {
                var errors = process.StandardError.ReadToEndAsync();
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                Assert.Contains("task pane shown: \"Tab explorer\" (MainTaskPaneUserControlExcel", errors.Result);
            }
        }
    }
}
