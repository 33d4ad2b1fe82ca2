using OfficeHostTests;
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
            Assert.Contains("task pane shown: \"Tab explorer\" (MainTaskPaneUserControlExcel", OfficeHostRun.Errors("Excel samples/book.json btnTabExplorer"));
        }
    }
}
