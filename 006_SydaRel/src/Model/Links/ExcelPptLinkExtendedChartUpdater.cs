/*
 * Refreshes an extended chart in PowerPoint from the Excel chart it is linked to. Update first
 * saves a copy of the Excel workbook that owns the chart to a temporary .xlsx file. It reads that
 * chart's series from the copy with the Open XML reader, and the copy is removed afterwards. If
 * any series were read, it moves to the chart's slide and selects the chart. It then writes each
 * series' category and value formulas into the PowerPoint chart, updates the native link, and
 * writes the same formulas a second time.
 */
using PuCommon.Model.Logging;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Links;
namespace SydaRel.Model.Links
{
    using Microsoft.Office.Interop.Excel;
    using Microsoft.Office.Interop.PowerPoint;
    using ZaltaVan.Model.Links;
    using ZaltaVan.Model.OpenXml.Charts;
    using ZaltaVan.Model.OpenXml.Excel.Charts;
    using SydaRel.Model.COM;
    using PuCommon.Model.Helpers;
    using PuCommon.Model.IO;
    using PuOfficeComWrapper.Ppt;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// This class is responsible for updating extended charts (e.g. waterfall) in PPT from data in Excel using ZaltaVan.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1649:File name should match first type name", Justification = "Reviewed.")]
    internal class ExcelPptLinkExtendedChartUpdater : IExcelPptLinkChartUpdater
    {
        /// <summary>
        /// Used only to navigate to the slide that holds the chart before the chart is selected.
        /// </summary>
        private IPresentationHelper _presentationHelper;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcelPptLinkExtendedChartUpdater"/> class.
        /// </summary>
        public ExcelPptLinkExtendedChartUpdater(IPresentationHelper presentationHelper)
        {
            this._presentationHelper = presentationHelper;
        }

        /// <summary>
        /// Updates <paramref name="chartToUpdate"/> data according to <paramref name="updateChartLinkerResult"/>.
        /// </summary>
        public bool Update(PptChart chartToUpdate, UpdateChartLinkerResult updateChartLinkerResult)
        {
            // The link's worksheet name and shape id, the id passed as text, choose which chart in
            // the saved workbook copy is read.
            List<CategoriesAndValuesSeries> excelSeriesList = this.GetSeriesFromExcelSpreadsheet(updateChartLinkerResult.SeriesCollection.Chart, updateChartLinkerResult.ExcelPptLinkerNativeLink.ExcelPptLinker.WorksheetName, updateChartLinkerResult.ExcelPptLinkerNativeLink.ExcelPptLinker.ShapeId.ToString());
            if (excelSeriesList.Count == 0)
            {
                return false; // unable to find the spreadsheet data series
            }

            // Both passes apply the series list read before the link update, so the second pass
            // puts those formulas back over whatever the native link update left in the chart.
            this.SelectShape(chartToUpdate);
            this.UpdateSeries(chartToUpdate, excelSeriesList);
            updateChartLinkerResult.ExcelPptLinkerNativeLink.Update();
            this.UpdateSeries(chartToUpdate, excelSeriesList);

            return true;
        }

        private void SelectShape(PptChart chartToUpdate)
        {
            Slide chartSlide = chartToUpdate.GetParentSlide();
            // A chart without a parent slide is neither navigated to nor selected, but Update
            // still goes on to rewrite its series.
            if (chartSlide == null)
            {
                return; // no linked slide
            }

            this._presentationHelper.GoToSlide(chartSlide.SlideIndex);
            chartToUpdate.Select();
        }

        private List<CategoriesAndValuesSeries> GetSeriesFromExcelSpreadsheet(Microsoft.Office.Interop.Excel.Chart chart, string worksheetName, string chartShapeId)
        {
            string tempFilePath;
            // This fails when no Workbook is found among the chart's COM parents; the empty list
            // returned makes Update return false.
            if (!this.TrySaveWorkbookInTempFolder(chart, out tempFilePath))
            {
                PuCommon.Model.Logging.LogHelper.Error("Excel workbook not found from Excel chart.");
                return new List<CategoriesAndValuesSeries>();
            }

            DocumentFormat.OpenXml.Packaging.SpreadsheetDocument spreadsheetDocument = null;
            try
            {
                // The copy is opened read-only, and the workbook open in Excel is never read
                // directly.
                spreadsheetDocument = DocumentFormat.OpenXml.Packaging.SpreadsheetDocument.Open(tempFilePath, false);
                ExcelExtendedChartReader excelExtendedChartReader = new ExcelExtendedChartReader(spreadsheetDocument);
                return excelExtendedChartReader.GetSeriesFromChart(worksheetName, chartShapeId).ToList();
            }
            finally
            {
                // The document is disposed before its file is deleted, and both steps run whether
                // reading succeeded or threw.
                spreadsheetDocument?.Dispose();
                FileHelper.Delete(tempFilePath);
            }
        }

        private void UpdateSeries(PptChart chartToUpdate, List<CategoriesAndValuesSeries> excelSeriesList)
        {
            // Whether several series are allowed is decided from the first Excel series alone, and
            // an empty list gives false. Example: one PowerPoint series and three Excel series
            // with several allowed gives one series updated in the loop and two added below.
            bool canHaveSeveralSeries = excelSeriesList.Count > 0 ? excelSeriesList[0].CanHaveSeveralSeries() : false;
            int seriesIndex = 0;
            foreach (dynamic series in chartToUpdate.SeriesCollection())
            {
                // Extra PowerPoint series beyond the Excel count are deleted only when several
                // series are allowed.
                if (canHaveSeveralSeries && (seriesIndex >= excelSeriesList.Count))
                {
                    series.Delete();
                    continue;
                }

                CategoriesAndValuesSeries excelSeries = excelSeriesList[seriesIndex++];
                series.XValues = excelSeries.CategoriesFormula;
                series.Values = excelSeries.ValuesFormula;
            }

            if (canHaveSeveralSeries)
            {
                while (seriesIndex < excelSeriesList.Count)
                {
                    dynamic series = chartToUpdate.SeriesCollection().NewSeries();

                    CategoriesAndValuesSeries excelSeries = excelSeriesList[seriesIndex++];
                    // Only newly added series take their name from Excel; existing series keep
                    // their current names.
                    series.Name = excelSeries.SeriesName;
                    series.XValues = excelSeries.CategoriesFormula;
                    series.Values = excelSeries.ValuesFormula;
                }
            }

            chartToUpdate.Refresh();
        }

        private bool TrySaveWorkbookInTempFolder(Microsoft.Office.Interop.Excel.Chart chart, out string tempFilePath)
        {
            // Climbs the COM Parent chain from the chart until a Workbook is reached or Parent
            // becomes null.
            dynamic parentObj = chart;
            Workbook excelWorkbook = null;
            while (parentObj != null)
            {
                if (parentObj is Workbook)
                {
                    excelWorkbook = parentObj as Workbook;
                    break;
                }

                parentObj = parentObj.Parent;
            }

            // The temporary path is assigned before the workbook check, so the out parameter is
            // set on both outcomes.
            tempFilePath = TempFileHelper.GetTempFile(".xlsx");
            if (excelWorkbook == null)
            {
                return false;
            }

            // SaveCopyAs writes the workbook's current state to the temporary path without
            // changing the open workbook's own file.
            excelWorkbook.SaveCopyAs(tempFilePath);
            return true;
        }
    }
}
