/*
 * Updates a linked chart from a chart-linker result and reports whether it did.
 */
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Links;

namespace SydaRel.Model.Links
{
    internal interface IExcelPptLinkChartUpdater
    {
        bool Update(PptChart chartToUpdate, UpdateChartLinkerResult updateChartLinkerResult);
    }
}
