/*
 * Finds the extended chart part that a drawing's graphic frame points to, given the frame's shape
 * id. The search goes from the frame whose non-visual id equals shapeId, to its first graphic data
 * element, to that element's first child named "ref". The child's relationship id attribute is
 * then looked up among the drawing part's relationships. A missing frame, graphic data or ref
 * element gives null.
 */
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using DocumentFormat.OpenXml.Packaging;
using System.Linq;
using PuCommon.Model.Contracts;

namespace ZaltaVan.Model.OpenXml.Excel {
    public static class OpenXmlExcelDrawingsReader {
        #region Methods

        public static ExtendedChartPart GetExtendedChartPartFromShapeId(DrawingsPart drawingsPart, string shapeId) {
            PuContract.RequiresNotNull(PuContract.CheckParam(drawingsPart, "drawingsPart"));
            PuContract.RequiresNotNull(PuContract.CheckParam(shapeId, "shapeId"));

            var chartFrame = drawingsPart.WorksheetDrawing.Descendants<GraphicFrame>().FirstOrDefault(g => shapeId.Equals((string)g.NonVisualGraphicFrameProperties?.NonVisualDrawingProperties?.Id));
            if (chartFrame == null) {
                return null;
            }
            var graphicData = chartFrame.Descendants<DocumentFormat.OpenXml.Drawing.GraphicData>().FirstOrDefault();
            if (graphicData == null) {
                return null;
            }
            var chartElement = graphicData.ChildElements.FirstOrDefault(c => c.LocalName == "ref");
            if (chartElement == null) {
                return null;
            }
            // A relationship id with no matching part raises KeyNotFoundException, which is turned
            // into null here.
            try {
                var attribute = chartElement.GetAttribute("id", "http://schemas.openxmlformats.org/officeDocument/2006/relationships");
                return (ExtendedChartPart)drawingsPart.GetPartById(attribute.Value);
            }
            catch (System.Collections.Generic.KeyNotFoundException) {
                return null;
            }
        }

        #endregion
    }
}
