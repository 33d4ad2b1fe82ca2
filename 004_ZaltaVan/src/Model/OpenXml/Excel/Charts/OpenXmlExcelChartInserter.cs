/*
 * Base for chart inserters that place a chart on a spreadsheet. Subclasses provide the insertion
 * entry point and the graphic data that points at the chart part. The protected helpers find or
 * create the worksheet's drawings part and its WorksheetDrawing root, and build a one-cell anchor
 * and a graphic frame whose graphic comes from the subclass. They also copy a source chart part's
 * style, color, user-shape and image parts onto a new chart part under the same relationship ids.
 * The remaining helpers swap a no-fill chart background for the theme background and make workbook
 * windows visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Drawing.Charts;
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using DocumentFormat.OpenXml.Office2013.Drawing.ChartStyle;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Office2016.Drawing;
using Drawing = DocumentFormat.OpenXml.Spreadsheet.Drawing;
using GraphicFrame = DocumentFormat.OpenXml.Drawing.Spreadsheet.GraphicFrame;
using NonVisualGraphicFrameProperties = DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualGraphicFrameProperties;
using NonVisualDrawingProperties = DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualDrawingProperties;
using NonVisualGraphicFrameDrawingProperties = DocumentFormat.OpenXml.Drawing.Spreadsheet.NonVisualGraphicFrameDrawingProperties;
using Transform = DocumentFormat.OpenXml.Drawing.Spreadsheet.Transform;
using FromMarker = DocumentFormat.OpenXml.Drawing.Spreadsheet.FromMarker;
using ShapeProperties = DocumentFormat.OpenXml.Drawing.Charts.ShapeProperties;

namespace ZaltaVan.Model.OpenXml.Excel.Charts
{
    public abstract class OpenXmlExcelChartInserter : IOpenXmlExcelChartInserter
    {
        public abstract void InsertChartToExcelSpreadsheet(SpreadsheetDocument document, string chartName,
            GraphicFrameInformation graphicFrameInformation);

        /// <summary>
        /// Called from CreateGraphic with the chart relationship id that was passed to
        /// CreateGraphicFrame. The subclass decides what the graphic data contains.
        /// </summary>
        protected abstract GraphicData CreateGraphicData(string newChartId);

        #region DrawingsPart / WorksheetDrawingsPart

        /// <summary>
        /// Reuses the worksheet's first existing DrawingsPart. A new part is created and linked
        /// only when none exists, so repeated calls for one worksheet return the same part.
        /// </summary>
        protected DrawingsPart GetDrawingsPart(WorksheetPart worksheetPart)
        {
            DrawingsPart result = worksheetPart.GetPartsOfType<DrawingsPart>().FirstOrDefault();

            if (result == null)
            {
                result = CreateDrawingsPart(worksheetPart);
            }

            return result;
        }

        private static DrawingsPart CreateDrawingsPart(WorksheetPart worksheetPart)
        {
            DrawingsPart result = worksheetPart.AddNewPart<DrawingsPart>();

            // The Drawing element's Id is the relationship id that AddNewPart generated for the
            // new part, which ties the worksheet to its drawings part.
            InsertDrawingInCorrectPosition(new Drawing { Id = worksheetPart.GetIdOfPart(result) },
                    worksheetPart.Worksheet);

            // Saving writes the changed worksheet tree back to its part so the new drawing
            // reference is kept.
            worksheetPart.Worksheet.Save();

            return result;
        }

        /// <summary>
        /// Reuses the part's existing root; a new, empty WorksheetDrawing is built and attached
        /// only when the part has none.
        /// </summary>
        protected WorksheetDrawing GetWorksheetDrawing(DrawingsPart drawingsPart)
        {
            WorksheetDrawing result = drawingsPart.WorksheetDrawing;

            if (result == null)
            {
                result = CreateWorksheetDrawing(drawingsPart);
            }

            return result;
        }

        private static WorksheetDrawing CreateWorksheetDrawing(DocumentFormat.OpenXml.Packaging.DrawingsPart drawingsPart)
        {
            WorksheetDrawing result = new WorksheetDrawing();

            // Declaring the xdr and a prefixes on the root makes child spreadsheet-drawing and
            // DrawingML elements serialize with those prefixes.
            result.AddNamespaceDeclaration("xdr", "http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing");
            result.AddNamespaceDeclaration("a", "http://schemas.openxmlformats.org/drawingml/2006/main");

            drawingsPart.WorksheetDrawing = result;

            return result;
        }

        /// <summary>
        /// With TableParts present, the drawing is inserted directly before it so the element order
        /// keeps drawing ahead of tableParts. Otherwise the drawing is appended as the worksheet's
        /// last child.
        /// </summary>
        private static void InsertDrawingInCorrectPosition(Drawing drawing, Worksheet worksheet)
        {
            TableParts tableParts = worksheet.Descendants<TableParts>().FirstOrDefault();

            if (tableParts != null)
            {
                worksheet.InsertBefore(drawing, tableParts);
                return;
            }

            worksheet.AddChild(drawing);
        }

        #endregion

        #region GraphicFrame

        /// <summary>
        /// The anchor always starts at column index 0 and row index 9; marker indexes are
        /// zero-based, so this is column A, row 10. The extent sets the frame size in EMUs from the
        /// given width and height.
        /// </summary>
        protected OneCellAnchor CreateOneCellAnchorWithMarkers(long chartFrameSizeWidth, long chartFrameSizeHeight)
        {
            OneCellAnchor oneCellAnchor = new OneCellAnchor();

            oneCellAnchor.Append(CreateFromMarker(0, 9));

            Extent extent = new Extent { Cx = chartFrameSizeWidth, Cy = chartFrameSizeHeight };
            oneCellAnchor.Append(extent);

            return oneCellAnchor;
        }

        private static FromMarker CreateFromMarker(int startColumn, int startRow)
        {
            FromMarker result = new FromMarker();

            // Marker values are element text, so the numbers are written as strings. Zero offsets
            // put the chart at the cell's top-left corner.
            result.Append(new ColumnId { Text = startColumn.ToString() });
            result.Append(new ColumnOffset { Text = "0" });
            result.Append(new RowId { Text = startRow.ToString() });
            result.Append(new RowOffset { Text = "0" });

            return result;
        }

        protected GraphicFrame CreateGraphicFrame(string newChartId, string chartName, GraphicFrameInformation graphicFrameInformation)
        {
            GraphicFrame result = new GraphicFrame();

            result.Macro = "";

            // Children are appended in the order non-visual properties, transform, graphic.
            result.Append(CreateNonVisualGraphicFrameProperties(chartName, graphicFrameInformation));
            result.Append(CreateGraphicFrameTransform());
            result.Append(CreateGraphic(newChartId));

            return result;
        }

        private NonVisualGraphicFrameProperties CreateNonVisualGraphicFrameProperties(string chartName, GraphicFrameInformation graphicFrameInformation)
        {
            NonVisualGraphicFrameProperties result = new NonVisualGraphicFrameProperties();

            // Every frame built here gets drawing id 2, with chartName as its name.
            NonVisualDrawingProperties nonVisualDrawingProperties = new NonVisualDrawingProperties { Id = 2U, Name = chartName };
            NonVisualDrawingPropertiesExtensionList nonVisualDrawingPropertiesExtensionList = new NonVisualDrawingPropertiesExtensionList();

            // The creation-id extension takes both its URI and its id from
            // graphicFrameInformation.
            NonVisualDrawingPropertiesExtension nonVisualDrawingPropertiesExtension = new NonVisualDrawingPropertiesExtension { Uri = graphicFrameInformation.CreationIdExtensionUri };

            CreationId creationId = new CreationId() { Id = graphicFrameInformation.CreationId };
            nonVisualDrawingPropertiesExtension.Append(creationId);

            nonVisualDrawingPropertiesExtensionList.Append(nonVisualDrawingPropertiesExtension);
            nonVisualDrawingProperties.Append(nonVisualDrawingPropertiesExtensionList);

            NonVisualGraphicFrameDrawingProperties nonVisualGraphicFrameDrawingProperties = new NonVisualGraphicFrameDrawingProperties();
            // The aspect-ratio lock is added only when requested. The graphic frame drawing
            // properties element is appended either way, empty if no lock is set.
            if (graphicFrameInformation.NoChangeAspect)
            {
                GraphicFrameLocks graphicFrameLocks = new GraphicFrameLocks { NoChangeAspect = true };
                nonVisualGraphicFrameDrawingProperties.Append(graphicFrameLocks);
            }

            result.Append(nonVisualDrawingProperties);
            result.Append(nonVisualGraphicFrameDrawingProperties);

            return result;
        }

        /// <summary>
        /// Virtual so subclasses can supply a different transform; the default has zero offset and
        /// zero extent.
        /// </summary>
        protected virtual Transform CreateGraphicFrameTransform()
        {
            Transform result = new Transform();

            Offset offset = new Offset() { X = 0L, Y = 0L };
            Extents extents = new Extents() { Cx = 0L, Cy = 0L };

            result.Append(offset);
            result.Append(extents);

            return result;
        }

        private Graphic CreateGraphic(string newChartId)
        {
            Graphic result = new Graphic();

            result.Append(CreateGraphicData(newChartId));

            return result;
        }

        #endregion

        #region Copy chart parts

        /// <summary>
        /// Each copied part gets the same relationship id under chartPartDestination that it had
        /// under chartPartToInsert, so r:id references in the copied chart XML still resolve. Every
        /// part passed in must be related to chartPartToInsert for GetIdOfPart to find its id.
        /// </summary>
        protected void CopyChartPartParts(OpenXmlPart chartPartToInsert, OpenXmlPart chartPartDestination, IEnumerable<ChartColorStylePart> colorParts,
            IEnumerable<ChartStylePart> styleParts, DocumentFormat.OpenXml.Packaging.ChartDrawingPart chartDrawingPart,
            IEnumerable<ImagePart> imageParts)
        {
            foreach (ChartColorStylePart colorPart in colorParts)
            {
                // A deep clone is assigned because an element can have only one parent, so the
                // source tree cannot be attached to the new part.
                chartPartDestination.AddNewPart<ChartColorStylePart>(chartPartToInsert.GetIdOfPart(colorPart)).ColorStyle =
                    (ColorStyle)colorPart.ColorStyle.CloneNode(true);
            }
            foreach (ChartStylePart stylePart in styleParts)
            {
                chartPartDestination.AddNewPart<ChartStylePart>(chartPartToInsert.GetIdOfPart(stylePart)).ChartStyle =
                    (DocumentFormat.OpenXml.Office2013.Drawing.ChartStyle.ChartStyle)stylePart.ChartStyle.CloneNode(true);
            }
            // A null chart drawing part, or one without UserShapes, is skipped.
            if (chartDrawingPart?.UserShapes != null)
            {
                // Cloning the drawing part, after having added it it to the destination chart part. 
                // This will keep all the attributes for the chart UserShapes elements
                chartPartDestination.AddNewPart<DocumentFormat.OpenXml.Packaging.ChartDrawingPart>(chartPartToInsert.GetIdOfPart(chartDrawingPart)).UserShapes =
                    (UserShapes)chartDrawingPart.UserShapes.CloneNode(true);
            }
            foreach (ImagePart imagePart in imageParts)
            {
                // Image data is streamed across byte for byte with the source's content type.
                chartPartDestination.AddNewPart<ImagePart>(imagePart.ContentType, chartPartToInsert.GetIdOfPart(imagePart))
                    .FeedData(imagePart.GetStream());
            }
        }
        #endregion


        #region ChartSpace background

        /// <summary>
        /// Changes the fill only when the properties contain a NoFill child. For example, a chart
        /// space with no fill gets a solid fill of scheme color Background1, so its background
        /// follows the theme. Null properties, or properties without NoFill, are left unchanged.
        /// </summary>
        protected void FillChartAreaWithThemeBackground(OpenXmlCompositeElement chartSpaceProperties)
        {
            NoFill noFill = chartSpaceProperties?.Elements<NoFill>().FirstOrDefault();
            if (noFill == null)
                return;

            chartSpaceProperties.RemoveChild(noFill);
            SolidFill backgroundFill = new SolidFill { SchemeColor = new SchemeColor { Val = SchemeColorValues.Background1 } };
            chartSpaceProperties.AddChild(backgroundFill);
        }

        #endregion

        #region Workbook

        /// <summary>
        /// Sets every WorkbookView to Visible. Nothing changes when the part, its workbook or its
        /// BookViews is missing.
        /// </summary>
        protected void UnhideWorkbook(WorkbookPart workbookPart)
        {
            var bookViews = workbookPart?.Workbook?.BookViews;
            if (bookViews == null)
                return;

            foreach (WorkbookView workbookView in bookViews.OfType<WorkbookView>())
                workbookView.Visibility = VisibilityValues.Visible;
        }

        #endregion
    }
}
