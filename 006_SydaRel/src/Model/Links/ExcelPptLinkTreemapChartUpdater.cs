/*
 * Treemap chart updates report success immediately and leave the chart unchanged.
 */
using ZaltaVan.Model.Links;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.Links
{
    internal class ExcelPptLinkTreemapChartUpdater : IExcelPptLinkChartUpdater
    {
        public bool Update(PptChart chartToUpdate, UpdateChartLinkerResult updateChartLinkerResult)
        {
            return true;
        }
    }
}
