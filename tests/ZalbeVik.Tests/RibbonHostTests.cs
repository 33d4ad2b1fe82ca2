using OfficeHostTests;
using Xunit;

namespace ZalbeVik.Tests
{
    /// <summary>
    /// The Excel ribbon as the host reads it (OfficeHost under xvfb-run): GetCustomUI gives the tab and its
    /// groups, a control's named image is found, a context menu's control its label, and a press through a control's onAction reaches its action,
    /// here the licence gate of a premium one (no licence is granted here).
    /// </summary>
    public class RibbonHostTests
    {
        [Fact]
        public void RibbonHoldsItsGroupsAndAPressReachesItsAction()
        {
            var controls = OfficeHostRun.Output("Excel samples/book.json");
            foreach (var group in new[] { "groupHelp", "groupInsert", "groupCharts", "groupFormulas", "groupData" })
                Assert.Contains(group + "\tgroup\t", controls);
            Assert.Matches("(?m)^btnUserGuide\tbutton\t.*\timage=True", controls);
            // The context menus' controls are found by their callbacks too: the cell menu's calendar has its label.
            Assert.Matches("(?m)^CONTEXT_MENU_BTN_CALENDAR\tbutton\tInsert date from calendar\t.*\tenabled=True\timage=True", controls);

            Assert.Contains("Upgrade to premium to unlock this feature", OfficeHostRun.Errors("Excel samples/book.json btnTranspose"));
        }
    }
}
