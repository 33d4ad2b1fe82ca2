using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Links
{
    internal interface IExcelPptLinkChartUpdater
    {
        bool Update(PptChart chartToUpdate, UpdateChartLinkerResult updateChartLinkerResult);
    }
}
