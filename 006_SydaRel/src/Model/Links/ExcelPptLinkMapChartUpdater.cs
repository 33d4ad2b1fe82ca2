using ZaltaVan.Model.Links;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.Links
{
    /// <summary>
    /// The ExcelPptLinkMapChartUpdater class handles linked Excel map charts, which need no further chart update.
    /// </summary>
    internal class ExcelPptLinkMapChartUpdater : IExcelPptLinkChartUpdater
    {
        /// <summary>
        /// Handles the update of a PowerPoint chart linked to an Excel map chart; nothing is changed.
        /// </summary>
        /// <param name="chartToUpdate">The Ppt chart to update.</param>
        /// <param name="updateChartLinkerResult">The update chart result.</param>
        /// <returns>Always true.</returns>
        public bool Update(PptChart chartToUpdate, UpdateChartLinkerResult updateChartLinkerResult)
        {
            // Map charts need no further change after the link update, so success is reported
            // without touching the chart.
            return true;
        }
    }
}
