/*
 * Tests the Excel link features, with mocks for the workbook side. Filter builds a range link from
 * a source full name and runs ExcelPptLinkerUserSelector.TryFilterExcelNames on candidate names,
 * returning whether a name was chosen and whether the update should go on. The first two tests
 * cover the choice of a name: the one on the link's sheet, or the only one left after broken names
 * are dropped. The last feeds ExcelPptLinkManager rows that repeat a link on one shape and records
 * the actions handed to the update service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Office.Core;
using OfficeStandIn.PowerPoint;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Services;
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
            // The source full name holds the workbook path, the sheet and an R1C1 range separated
            // by exclamation marks, as the tests below pass it.
            var linker = new ExcelPptLinker("1", sourceFullName, false, ExcelPptLinkType.Range);
            var action = Mock.Of<IExcelPptLinkerAction>(a => a.ExcelPptLinker == linker);
            // The lazy link helpers return null, so TryFilterExcelNames is run here without them.
            var selector = new ExcelPptLinkerUserSelector(null, Mock.Of<INotificationManager>(),
                Mock.Of<IPresentationHelper>(), new Lazy<IExcelPptLinkHelper>(() => null), new Lazy<IExcelPptLinkManagerFactory>(() => null));
            return selector.TryFilterExcelNames(null, action, names, out chosen, out shouldContinue);
        }

        /// <summary>
        /// A range link's workbook holds several names: the update's filter takes, without asking, the
        /// one on the link's sheet (quotes and case aside).
        /// </summary>
        [Fact]
        public void A_range_link_update_takes_the_name_on_the_links_sheet()
        {
            var names = new[] { new ExcelName("Costs", 1, "=Costs!$A$1:$B$3"), new ExcelName("Sales", 2, "='sales 2024'!$A$1:$B$3") };

            // The sheet is Sales 2024 while the name refers to 'sales 2024', quoted and in lower
            // case, so Sales matches and Costs does not.
            Assert.True(Filter(@"C:\data\book.xlsx!Sales 2024!R1C1:R3C2", names, out var chosen, out var shouldContinue));
            Assert.Equal("Sales", chosen.Name);
            Assert.True(shouldContinue);
        }

        /// <summary>
        /// None on the link's sheet: broken names (#REF!) are dropped, a single one left is taken.
        /// </summary>
        [Fact]
        public void Broken_names_are_dropped_and_the_only_one_left_is_taken()
        {
            var names = new[] { new ExcelName("Old", 1, "=#REF!$A$1"), new ExcelName("Totals", 2, "=Summary!$A$1:$C$9") };

            // Sheet Gone holds neither name; Old points at #REF! and is dropped, leaving Totals.
            Assert.True(Filter(@"C:\data\book.xlsx!Gone!R1C1", names, out var chosen, out _));
            Assert.Equal("Totals", chosen.Name);
        }

        /// <summary>
        /// Update all: two rows of one link on a shape update it once; another link there still updates.
        /// </summary>
        [Fact]
        public void Update_all_updates_each_link_of_a_shape_once()
        {
            var shape = new PptShape(new PowerPointApplication().PresentationList.AddPresentation("Deck").SlideList.AddSlide(null)
                .ShapeList.AddShape(MsoAutoShapeType.msoShapeRectangle, 0, 0, 10, 10), UndoService.NoUndo);
            var sales = new ExcelPptLinker("sales", "", false, ExcelPptLinkType.Text);
            var costs = new ExcelPptLinker("costs", "", false, ExcelPptLinkType.Text);
            var helper = new Mock<IExcelPptLinkHelper>();
            // Both links map to the same shape, and the rows below list sales twice.
            helper.Setup(h => h.GetShapes(It.IsAny<IEnumerable<ExcelPptLinker>>())).Returns(new Dictionary<ExcelPptLinker, List<PptShape>> { [sales] = [shape], [costs] = [shape] });
            helper.Setup(h => h.GetExcelPptLinkerAction(shape, It.IsAny<ExcelPptLinker>(), 1, 1))
                .Returns((PptShape _, ExcelPptLinker l, int _, int _) => Mock.Of<IExcelPptLinkerAction>(a => a.ExcelPptLinker == l && a.ShapeIdentifier == "7_1"));
            var service = new Mock<IExcelPptLinksActionService>();
            List<IExcelPptLinkerAction> updated = null;
            service.Setup(s => s.UpdateAll(It.IsAny<List<IExcelPptLinkerAction>>(), null, default)).Callback((List<IExcelPptLinkerAction> a, IExcelPptLinkerFilter _, CancellationToken _) => updated = a);
            var rows = new[] { new ExcelPptLinkerModel(sales, 1, 1, "Box"), new ExcelPptLinkerModel(sales, 1, 1, "Box"), new ExcelPptLinkerModel(costs, 1, 1, "Box") };

            new ExcelPptLinkManager(rows, helper.Object, null, null, service.Object).UpdateAll(rows, null, default);

            // Sales appears once though it had two rows, and costs is kept though it shares the
            // shape.
            Assert.Equal(new[] { "sales", "costs" }, updated.Select(a => a.ExcelPptLinker.Id));
        }
    }
}
