/*
 * Inserts an extended chart through ExcelExtendedChartInserter while nesting it in a group shape
 * described by a GroupShapeInformation. It overrides two hooks: the graphic frame's transform
 * comes from the group's child offset and extents, and the alternate-content choice content is a
 * group shape that GroupShapeCreator builds around the frame, not the bare frame.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using DocumentFormat.OpenXml.Packaging;
using GraphicFrame = DocumentFormat.OpenXml.Drawing.Spreadsheet.GraphicFrame;
using Transform = DocumentFormat.OpenXml.Drawing.Spreadsheet.Transform;

namespace ZaltaVan.Model.OpenXml.Excel.Charts
{
    internal class ExcelExtendedChartInGroupShapeInserter : ExcelExtendedChartInserter
    {
        private readonly GroupShapeInformation _groupShapeInformation;

        public ExcelExtendedChartInGroupShapeInserter(ExtendedChartPart chartPartToInsert, GroupShapeInformation groupShapeInformation) : base(chartPartToInsert)
        {
            _groupShapeInformation = groupShapeInformation;
        }
        
        /// <summary>
        /// Each value defaults to zero on its own when the group lacks it; for example, a null
        /// ChildOffset gives X=0, Y=0 while ChildExtents is still copied.
        /// </summary>
        protected override Transform CreateGraphicFrameTransform()
        {
            Transform transform = new Transform();
            
            Offset offset1 = _groupShapeInformation.ChildOffset != null ? new Offset
            {
                X = _groupShapeInformation.ChildOffset.X,
                Y = _groupShapeInformation.ChildOffset.Y
            } : new Offset { X = 0L, Y = 0L };
            Extents extents1 = _groupShapeInformation.ChildExtents != null ? new Extents
            {
                Cx = _groupShapeInformation.ChildExtents.Cx,
                Cy = _groupShapeInformation.ChildExtents.Cy
            } : new Extents { Cx = 0L, Cy = 0L };

            // The offset is appended before the extents, the order DrawingML requires in a
            // transform.
            transform.Append(offset1);
            transform.Append(extents1);
            return transform;
        }
        
        /// <summary>
        /// The frame is still built by the base CreateGraphicFrame. Apart from the transform,
        /// wrapping it in a group shape is the only change from the ungrouped inserter.
        /// </summary>
        protected override OpenXmlElement GetAlternateContentChoiceContent(string newChartId, string chartName, GraphicFrameInformation graphicFrameInformation)
        {
            // Create the GraphicFrame object that represents the chart.
            GraphicFrame graphicFrame = CreateGraphicFrame(newChartId, chartName, graphicFrameInformation);

            return GroupShapeCreator.CreateGroupShapeForChart(_groupShapeInformation, graphicFrame, chartName);
        }
    }
}
