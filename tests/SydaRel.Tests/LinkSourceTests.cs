using System;
using Moq;
using PuCommon.Model.Notifications;
using SydaRel.Model.COM;
using SydaRel.Model.Links;
using Xunit;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;

namespace SydaRel.Tests
{
    public class LinkSourceTests
    {
        private static bool Filter(string sourceFullName, ExcelName[] names, out ExcelName chosen, out bool shouldContinue)
        {
            var linker = new ExcelPptLinker("1", sourceFullName, false, ExcelPptLinkType.Range);
            var action = Mock.Of<IExcelPptLinkerAction>(a => a.ExcelPptLinker == linker);
            var selector = new ExcelPptLinkerUserSelector(null, Mock.Of<INotificationManager>(),
                Mock.Of<IPresentationHelper>(), new Lazy<IExcelPptLinkHelper>(() => null), new Lazy<IExcelPptLinkManagerFactory>(() => null));
            return selector.TryFilterExcelNames(null, action, names, out chosen, out shouldContinue);
        }

        /// <summary>
        /// Updating a range link whose workbook holds several names: the link manager's filter takes,
        /// without asking, the name on the sheet the link was made from (quotes and case aside).
        /// </summary>
        [Fact]
        public void A_range_link_update_takes_the_name_on_the_links_sheet()
        {
            var names = new[] { new ExcelName("Costs", 1, "=Costs!$A$1:$B$3"), new ExcelName("Sales", 2, "='sales 2024'!$A$1:$B$3") };

            Assert.True(Filter(@"C:\data\book.xlsx!Sales 2024!R1C1:R3C2", names, out var chosen, out var shouldContinue));
            Assert.Equal("Sales", chosen.Name);
            Assert.True(shouldContinue);
        }

        /// <summary>
        /// With no name on the link's sheet, names whose reference is broken (#REF!) are dropped and a
        /// single one left is taken.
        /// </summary>
        [Fact]
        public void Broken_names_are_dropped_and_the_only_one_left_is_taken()
        {
            var names = new[] { new ExcelName("Old", 1, "=#REF!$A$1"), new ExcelName("Totals", 2, "=Summary!$A$1:$C$9") };

            Assert.True(Filter(@"C:\data\book.xlsx!Gone!R1C1", names, out var chosen, out _));
            Assert.Equal("Totals", chosen.Name);
        }
    }
}
