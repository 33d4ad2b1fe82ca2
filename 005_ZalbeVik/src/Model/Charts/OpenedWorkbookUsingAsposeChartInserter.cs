/*
 * Inserts a chart by copying one worksheet from a source workbook file into the active workbook,
 * right after the active sheet. Before the copy, AddShapeTypeInChart opens the file with
 * Aspose.Cells, adds a zero-size named rectangle to the first chart whose alternative text holds
 * the serialized extension features, and saves the file back. Insert then opens the same file
 * through PuWorkbookManager, copies the sheet, closes the source without saving, and activates the
 * copied sheet.
 */
using Aspose.Cells;
using Aspose.Cells.Charts;
using Aspose.Cells.Drawing;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.COM;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library.Charts;
using ZalbeVik.Model.Interfaces;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using System.Collections.Generic;
using System.Linq;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;

namespace ZalbeVik.Model.Charts
{
    internal partial class OpenedWorkbookUsingAsposeChartInserter : IPuExtensionChartInserter
    {
        private readonly IApplicationExcel _applicationExcel;

        public OpenedWorkbookUsingAsposeChartInserter(IApplicationExcelProvider applicationExcelProvider)
        {
            _applicationExcel = applicationExcelProvider.Application_Excel;
        }

        public void Insert(string sourceWorkbookFilePath, int worksheetIndex, IEnumerable<PuExtensionChartFeature> extensionChartFeatures, string chartName)
        {
            AddShapeTypeInChart(sourceWorkbookFilePath, worksheetIndex, extensionChartFeatures, chartName);

            // The target workbook's name is captured before the copy so the workbook can be found
            // again by name afterwards.
            var currentWorbookName = _applicationExcel.ActiveWorkbook.Name;
            Worksheet targetedSheet = _applicationExcel.ActiveWorkbook.ActiveSheet;

            IApplicationExcel sourceApplicationExcel = null;
            var sourceWorkbookExcel = PuWorkbookManager.GetWorkbook(sourceWorkbookFilePath, out sourceApplicationExcel);
            try
            {
                ((Worksheet)sourceWorkbookExcel.Worksheets[worksheetIndex]).Copy(System.Type.Missing, targetedSheet);
            }
            finally
            {
                // The finally block closes the source without saving even if the copy throws.
                sourceWorkbookExcel.Close(false);
            }

            // Worksheet.Copy with an After argument places the copy directly behind the targeted
            // sheet: a target at index 2 gives the copy index 3.
            _applicationExcel.Workbooks[currentWorbookName].Sheets[targetedSheet.Index + 1].Activate();
        }

        //Since we copy a worksheet, a bug present in Excel make the chart label startup size incorrect
        //Thus we have to serialize its type before copy.
        private void AddShapeTypeInChart(string workbookFilePath, int worksheetIndex, IEnumerable<PuExtensionChartFeature> extensionChartFeatures, string chartName)
        {
            try
            {
                var asposeWorkbook = new Aspose.Cells.Workbook(workbookFilePath);
                // Aspose worksheets are zero-based while the interop index used in Insert is
                // one-based, so worksheetIndex 1 maps to Worksheets[0].
                var asposeWorksheet = asposeWorkbook.Worksheets[worksheetIndex - 1];

                // When no features are supplied, they are looked up from the chart name and the
                // first chart's type; if that also yields none, the file is left untouched.
                if (extensionChartFeatures.Count() == 0)
                {
                    XlChartType chartType = GetChartTypeFromAsposeChart(asposeWorksheet.Charts[0]);

                    extensionChartFeatures = ZaltaVan.Model.Charts.ChartFeaturesProvider.GetChartFeatures(chartName, chartType);

                    //If the feature are not found or no additional feature beside formatting 
                    if (extensionChartFeatures.Count() == 0)
                        return;
                }

                // The tag shape is a zero-size rectangle at the origin of the first chart.
                var shape = asposeWorksheet.Charts[0].Shapes.AddShape(MsoDrawingType.Rectangle, 0, 0, 0, 0, 0, 0);
                shape.AlternativeText = new ExtensionChartInformation(extensionChartFeatures).Serialize();
                shape.Name = "ZALTAVAN_CONTEXTUAL_SHAPES_TAG_CHART";

                // Saving writes over the source file, so the later interop copy picks up the tag
                // shape.
                asposeWorkbook.Save(workbookFilePath);
            }
            catch (System.Exception ex)
            {
                // Errors are only logged, so Insert still copies the sheet, just without the tag
                // shape.
                LogHelper.Error("Failed to add extension chart type shape in the worksheet to insert. Some feature will be missing.");
                LogHelper.Error(ex);
            }
        }

        private static XlChartType GetChartTypeFromAsposeChart(Chart chart)
        {
            //Use Sum even if one plot is suppose to be pressent,
            //The chart can have multiple type series that are not managed by the extension and we just want the first found.
            return (XlChartType)chart.NSeries.Select(s => s.Type).Distinct().Sum(chartType => (int)chartType.ToExcelEnum());
        }
    }
}
