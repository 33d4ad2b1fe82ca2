using System.Text.RegularExpressions;
using OfficeHostTests;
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
        private static string RunWordHost(string presses) => OfficeHostRun.Errors("Word samples/doc.json " + presses);

        /// <summary>The tab explorer toggle shows its pane, and pressed again hides it.</summary>
        [Fact]
        public void TabExplorerToggleShowsThenHidesTheTaskPaneUserControl()
        {
            var output = RunWordHost("btnTabExplorer btnTabExplorer");

            Assert.Contains("task pane shown: \"Tab explorer\" (MainTaskPaneUserControlWord", output);
            Assert.Contains("task pane hidden: \"Tab explorer\"", output);
        }

        /// <summary>The library toggle pressed again hides the pane it showed for the document, making no other.</summary>
        [Fact]
        public void LibraryToggleHidesThePaneItShowed()
        {
            var output = RunWordHost("BtnShowOrHideCatalogue BtnShowOrHideCatalogue");

            Assert.Single(Regex.Matches(output, "task pane shown: \"Library"));
            Assert.Contains("task pane hidden: \"Library", output);
        }

        /// <summary>The library toggle reads the pane an insert button showed as pressed, so its press hides it.</summary>
        [Fact]
        public void LibraryToggleHidesThePaneAnInsertButtonShowed()
        {
            Assert.Contains("task pane hidden: \"Library", RunWordHost("btnInsertIcons BtnShowOrHideCatalogue"));
        }

        /// <summary>The library pane opens at its stored full width (the setting's 350), not that width added to the default.</summary>
        [Fact]
        public void LibraryToggleShowsThePaneAtItsStoredWidth()
        {
            var output = RunWordHost("BtnShowOrHideCatalogue");

            Assert.Matches("task pane shown: \"Library[^\"]*\" \\(MainTaskPaneUserControlWord, 350 x", output);
        }
    }
}
