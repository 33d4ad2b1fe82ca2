using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Microsoft.Office.Interop.PowerPoint;
using Moq;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Office;
using PuCommon.Model.Notifications;
using SydaRel.Model.COM;
using SydaRel.Model.Links;
using SydaRel.ViewModels.Links;
using Xunit;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.TaskPane;

namespace SydaRel.Tests
{
    /// <summary>
    /// Update all links: the ribbon's action runs the link manager's "update all" without its pane, on the
    /// links its list builder finds in the presentation (here two text links, each a text's hyperlink
    /// carrying its linker in its screen tip, as the add-in writes them).
    /// </summary>
    public class UpdateAllLinksTests : IClassFixture<VirtualDisplay>
    {
        private readonly PptSession _ppt = new PptSession();
        private readonly Mock<IExcelPptLinkManager> _links = new Mock<IExcelPptLinkManager>();
        private List<ExcelPptLinkerModel> _updated;

        private void TextLink(string id)
        {
            var link = _ppt.Box(10, 10, 100, 50, id).TextFrame.TextRange.ActionSettings[PpMouseActivation.ppMouseClick];
            link.Action = PpActionType.ppActionHyperlink;
            link.Hyperlink.Address = "/data/book.xlsx";
            link.Hyperlink.SubAddress = "Sheet1!A1";
            link.Hyperlink.ScreenTip = new ExcelPptLinker(id, "/data/book.xlsx", false, ExcelPptLinkType.Text).Serialize();
        }

        private void UpdateAll(params ExcelPptLinkResult[] results)
        {
            TextLink("sales");
            TextLink("costs");
            _ppt.Slide.Select();
            _links.Setup(l => l.UpdateAll(It.IsAny<IEnumerable<ExcelPptLinkerModel>>(), null, It.IsAny<CancellationToken>()))
                .Callback((IEnumerable<ExcelPptLinkerModel> rows, IExcelPptLinkerFilter _, CancellationToken _) => _updated = rows.ToList()).Returns(results.ToList());
            var viewModel = new TaskPaneExcelPptLinkManagerViewModel(UndoService.NoUndo, _ppt.Provider, _ppt.Notifications.Object, Mock.Of<IExcelPptLinkHelper>(),
                Mock.Of<IExcelPptLinkManagerFactory>(f => f.Create(It.IsAny<IEnumerable<ExcelPptLinkerModel>>()) == _links.Object),
                new ExcelPptLinkerModelListBuilder(UndoService.NoUndo, Mock.Of<IOfficeColorManager>()),
                Mock.Of<IPresentationHelper>(), null, Mock.Of<ITaskPaneManagerService>(), null);

            viewModel.Initialize();
            viewModel.UpdateAllCommand.Execute(null);
        }

        /// <summary>Every link of the presentation is updated, and the user is told it went well.</summary>
        [Fact]
        public void Every_link_is_updated_and_success_is_reported()
        {
            UpdateAll();

            Assert.Equal(new[] { "sales", "costs" }, _updated.Select(row => row.LinkId));
            _ppt.Notifications.Verify(n => n.AddNotification(It.Is<INotification>(x => x.Type == NotificationType.Success)), Times.Once);
        }

        /// <summary>A link that fails makes the report an error (which opens the link manager) instead of a success.</summary>
        [Fact]
        public void A_failed_link_is_reported_as_an_error()
        {
            UpdateAll(new ExcelPptLinkResult(SydaRel.Model.Links.ExcelPptLinkResultType.UpdateFailed, new ExcelPptLinker("costs", "", false, ExcelPptLinkType.Text), 1, 1, "Box"));

            _ppt.Notifications.Verify(n => n.AddNotification(It.Is<INotification>(x => x.Type == NotificationType.Error)), Times.Once);
            _ppt.Notifications.Verify(n => n.AddNotification(It.Is<INotification>(x => x.Type == NotificationType.Success)), Times.Never);
        }

        /// <summary>A chart link whose workbook is gone (its preparation failed on a chart sheet) is a failed link.</summary>
        [Fact]
        public void A_preparation_failed_on_a_chart_sheet_is_no_success()
        {
            Assert.False(new ExcelPptLinkPrepareUpdateResult(ExcelPptLinkPrepareUpdateResultType.PreUpdateFailedChartSheetDetected, null).IsSuccess());
        }
    }
}
