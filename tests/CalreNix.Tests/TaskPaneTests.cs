using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace CalreNix.Tests
{
    /// <summary>
    /// The Word task panes as the host shows them: OfficeHost under xvfb-run presses the toggles through
    /// the add-in's ribbon callbacks and shows each pane the add-in makes visible in a window (the panes'
    /// WPF views cannot be built under Mono and are left out).
    /// </summary>
    public class TaskPaneTests
    {
        private static string RunWordHost(string presses)
        {
            var configuration = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.Name;
            var host = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "OfficeHost", "bin", configuration, "net48");
            var start = new ProcessStartInfo("xvfb-run", "-a mono OfficeHost.exe Word samples/doc.json " + presses)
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
                return errors.Result;
            }
        }

        [Fact]
        public void TabExplorerToggleOpensTheTaskPaneUserControl()
        {
            Assert.Contains("task pane shown: \"Tab explorer\" (MainTaskPaneUserControlWord", RunWordHost("btnTabExplorer=true"));
        }

        /// <summary>The library toggle pressed again hides the pane it showed for the document, making no other.</summary>
        [Fact]
        public void LibraryToggleHidesThePaneItShowed()
        {
            var output = RunWordHost("btnDefaultLibrary=true btnDefaultLibrary=false");

            Assert.Single(Regex.Matches(output, "task pane shown: \"Library"));
            Assert.Contains("task pane hidden: \"Library", output);
        }
    }
}
