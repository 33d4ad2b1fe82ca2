using ZaltaVan.Model.Links;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Ppt;
using System;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.Links
{
    /// <summary>
    /// Updates a chart linked to an Excel pivot chart by pointing it at the pivot table.
    /// </summary>
    internal class ExcelPptLinkPivotChartUpdater : IExcelPptLinkChartUpdater
    {
        /// <summary>
        /// Sets the source data of the chart to the pivot table behind the linked Excel pivot chart.
        /// Help here: https://learn.microsoft.com/en-us/office/vba/excel/concepts/controlling-embedded-objects-outside-the-office-application
        /// </summary>
        public bool Update(PptChart chartToUpdate, UpdateChartLinkerResult updateChartLinkerResult)
        {
            try
            {
                Microsoft.Office.Interop.Excel.PivotLayout pivotLayout = updateChartLinkerResult.SeriesCollection.Chart.PivotLayout; 
                // Builds a reference of the form [file]sheet!pivotName, for example
                // [Book.xlsx]Data!Pivot1.
                string source = "[" + updateChartLinkerResult.ExcelPptLinkerNativeLink.ExcelPptLinker.FileName + "]" + updateChartLinkerResult.ExcelPptLinkerNativeLink.ExcelPptLinker.WorksheetName + "!" + pivotLayout.PivotTable.Name;
                chartToUpdate.SetSourceData(source);

            }
            catch (Exception e)
            {
                // Any COM or cast failure is logged and reported as false instead of stopping the
                // update.
                LogHelper.Error(e);
                return false; 
            }
            return true;
        }
    }
}
