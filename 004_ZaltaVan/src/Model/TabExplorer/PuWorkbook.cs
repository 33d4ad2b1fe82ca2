/*
 * Tab explorer entry for an Excel workbook; it only overrides OfficeType to Excel.
 */
using ZaltaVan.ViewModels.TabExplorer;

namespace ZaltaVan.Model.TabExplorer
{
    public class PuWorkbook : PuOfficeObjectViewModel
    {
        public PuWorkbook()
        {
        }

        public override PuOfficeType OfficeType => PuOfficeType.Excel;
    }
}
