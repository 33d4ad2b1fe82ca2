using OfficeHostTests;
using Xunit;

namespace CalreNix.Tests
{
    /// <summary>
    /// The Word ribbon as the host reads it (OfficeHost under xvfb-run): GetCustomUI gives the tab and its
    /// groups, and a press through the library toggle's onAction opens the library pane.
    /// </summary>
    public class RibbonHostTests
    {
        [Fact]
        public void RibbonHoldsItsGroupsAndAPressReachesItsAction()
        {
            var controls = OfficeHostRun.Output("Word samples/doc.json");
            foreach (var group in new[] { "groupHelp", "GroupRenewLicenseFreeVersion", "groupInsert", "groupFile" })
                Assert.Contains(group + "\tgroup\t", controls);

            Assert.Contains("task pane shown: \"Library", OfficeHostRun.Errors("Word samples/doc.json BtnShowOrHideCatalogue"));
        }

        /// <summary>A context-menu button's onAction is a hidden name: its press reaches the premium gate.</summary>
        [Fact]
        public void ContextMenuButtonPressReachesItsAction()
        {
            Assert.Contains("Upgrade to premium to unlock this feature", OfficeHostRun.Errors("Word samples/doc.json CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW"));
        }
    }
}
