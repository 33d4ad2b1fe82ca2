/*
 * Fills the link-manager task pane for the designer with two Excel-to-PowerPoint links, a chart
 * and a table. Each link is wrapped in an ExcelPptLinkerModel and then an ExcelPptLinkerViewModel.
 */
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Links;
using ZaltaVan.ViewModels.DesignTime;
using SydaRel.Model.Links;
using SydaRel.ViewModels.Links;

namespace SydaRel.ViewModels.DesignTime.Links
{
    class DesignTimeTaskPaneExcelPptLinkManagerViewModel : TaskPaneExcelPptLinkManagerViewModel
    {
        public DesignTimeTaskPaneExcelPptLinkManagerViewModel() : base(new DesignTimeServiceProvider())
        {
            ExcelPptLinker excelLinker1 = new ExcelPptLinker("id1", "some long long long long source full name1", false, ExcelPptLinkType.Chart)
            {
                LastUpdate = "2020-12-29 11:19 PM"
            };
            ExcelPptLinker excelLinker2 = new ExcelPptLinker("id2", "source full name2", false, ExcelPptLinkType.Table) { LastUpdate = "2020-12-29 1:19 PM" };
            // Entries are appended in order, so the chart link is listed first; its long source
            // and shape names show how long text renders in the pane.
            ExcelPptLinkers.Add(new ExcelPptLinkerViewModel(new ExcelPptLinkerModel(excelLinker1, 1, 1, "this is a very long shape name that will be trimmed")));
            ExcelPptLinkers.Add(new ExcelPptLinkerViewModel(new ExcelPptLinkerModel(excelLinker2, 2, 2, "shape 2")));
        }
    }
}
