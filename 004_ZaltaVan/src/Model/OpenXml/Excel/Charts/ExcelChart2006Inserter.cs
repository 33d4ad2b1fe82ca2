using System;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Drawing.Charts;
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using DocumentFormat.OpenXml.Packaging;
using PuCommon.Model.Contracts;
using PuTranslations.Properties;
using ShapeProperties = DocumentFormat.OpenXml.Drawing.Charts.ShapeProperties;

#nullable enable

namespace ZaltaVan.Model.OpenXml.Excel.Charts
{
    /// <summary>
    /// Copies a standard chart part into the first worksheet of a spreadsheet, anchored by a
    /// one-cell anchor.
    /// </summary>
    public class ExcelChart2006Inserter : OpenXmlExcelChartInserter
    {
        private readonly ChartPart _chartPartToInsert;

        public ExcelChart2006Inserter(ChartPart chartPartToInsert)
        {
            chartPartToInsert.CheckParam(A.G.V(40476)).RequiresNotNull();
            _chartPartToInsert = chartPartToInsert;
        }
        
        public override void InsertChartToExcelSpreadsheet(SpreadsheetDocument document, string chartName, GraphicFrameInformation graphicFrameInformation)
        {
            // Only the first worksheet part is ever used as the destination. A null document and a
            // workbook without worksheets both end in the ArgumentException.
            WorksheetPart? destinationWorksheetPart = document?.WorkbookPart?.WorksheetParts.FirstOrDefault();
            if (destinationWorksheetPart == null)
                throw new ArgumentException(Translations.ERROR_THE_SPREADSHEET_DOCUMENT_DOES_NOT_CONTAIN_ANY_WORKSHEET_PART, A.G.V(40340));

            // Runs before any chart is added, so the workbook is unhidden even if a later step
            // throws.
            UnhideWorkbook(document!.WorkbookPart!);

            DrawingsPart worksheetDrawingsPart = GetDrawingsPart(destinationWorksheetPart!);

            // Now insert the ChartPart into the DrawingsPart and follow the steps as if inserting a new chart in a worksheet
            string newChartId = A.G.V(40357) + Guid.NewGuid().ToString();
            // The chart part must exist under this id before the anchor is built, because the
            // chart reference in the graphic frame points to it by that id.
            InsertChartToDrawingsPart(worksheetDrawingsPart, newChartId);

            // Now create the graphic frame for the drawings part
            CreateDrawing(worksheetDrawingsPart, newChartId, chartName, graphicFrameInformation);

            // Save the Worksheet
            destinationWorksheetPart.Worksheet.Save();
            // The worksheet is saved first, then the whole package, so the new drawing and chart
            // parts are written.
            document.Save();
        }

        protected override GraphicData CreateGraphicData(string newChartId)
        {
            GraphicData graphicData = new GraphicData
            {
                Uri = A.G.V(40364)
            };

            // Create the ChartReference object that references the chart part.
            ChartReference chartReference = new ChartReference { Id = newChartId };
            chartReference.AddNamespaceDeclaration(A.G.V(40473), A.G.V(40364));
            chartReference.AddNamespaceDeclaration(A.G.V(37611), A.G.V(37367));
            graphicData.Append(chartReference);
            return graphicData;
        }

        private void CreateDrawing(DrawingsPart drawingsPart, string newChartId, string chartName, GraphicFrameInformation graphicFrameInformation)
        {
            var worksheetDrawing = GetWorksheetDrawing(drawingsPart);
            worksheetDrawing.Append(CreateOneCellAnchor(newChartId, chartName, graphicFrameInformation));
            worksheetDrawing.Save();
        }

        /// <summary>
        /// The content goes before ClientData, following the element order the one-cell anchor
        /// schema expects.
        /// </summary>
        private OneCellAnchor CreateOneCellAnchor(string newChartId, string chartName, GraphicFrameInformation graphicFrameInformation)
        {
            OneCellAnchor oneCellAnchor = CreateOneCellAnchorWithMarkers(graphicFrameInformation.ChartWidthEmu, graphicFrameInformation.ChartHeightEmu);
            oneCellAnchor.Append(GetAnchorContent(newChartId, chartName, graphicFrameInformation));
            oneCellAnchor.Append(new ClientData());
            return oneCellAnchor;
        }

        protected virtual OpenXmlElement GetAnchorContent(string newChartId, string chartName, GraphicFrameInformation graphicFrameInformation)
        {
            // Create the GraphicFrame object that represents the chart.
            return CreateGraphicFrame(newChartId, chartName, graphicFrameInformation);
        }

        private void InsertChartToDrawingsPart(DrawingsPart destinationDrawingsPart, string newChartId)
        {
            // Add a new ChartPart to the DrawingsPart so that rIdChart can be referenced in the OneCellAnchor
            ChartPart newChartPart = destinationDrawingsPart.AddNewPart<ChartPart>(newChartId);

            // Clone the chart space of the source chart part and copy its related parts to the new chart part.
            ChartSpace newChartSpace = (ChartSpace)_chartPartToInsert.ChartSpace.Clone();
            // Copies the style, color, drawing and image parts so the cloned chart space keeps its
            // related parts in the new package.
            CopyChartPartParts(_chartPartToInsert, newChartPart, _chartPartToInsert.ChartColorStyleParts,
                _chartPartToInsert.ChartStyleParts, _chartPartToInsert.ChartDrawingPart, _chartPartToInsert.ImageParts);
            // Works on the first shape properties element of the chart space, which may be null if
            // the chart has none.
            FillChartAreaWithThemeBackground(newChartSpace.Elements<ShapeProperties>().FirstOrDefault());
            newChartPart.ChartSpace = newChartSpace;
            
            // Finally save the ChartSpace contents to make sure these get saved correctly.
            newChartPart.ChartSpace.Save();
        }
    }
}
