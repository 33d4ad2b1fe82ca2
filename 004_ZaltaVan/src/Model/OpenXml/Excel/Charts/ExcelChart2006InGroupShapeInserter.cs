/*
 * Inserts a 2006-format chart as the base class does, but nested inside a group shape described by
 * a GroupShapeInformation. It overrides two base hooks: the graphic frame's transform is built
 * from the group's child offset and extents, and the anchor content becomes a group shape that
 * GroupShapeCreator builds around the frame.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Drawing.Spreadsheet;
using DocumentFormat.OpenXml.Packaging;
using GraphicFrame = DocumentFormat.OpenXml.Drawing.Spreadsheet.GraphicFrame;
using Transform = DocumentFormat.OpenXml.Drawing.Spreadsheet.Transform;

namespace ZaltaVan.Model.OpenXml.Excel.Charts
{
    internal class ExcelChart2006InGroupShapeInserter : ExcelChart2006Inserter
    {
        private readonly GroupShapeInformation _groupShapeInformation;

        public ExcelChart2006InGroupShapeInserter(ChartPart chartPartToInsert, GroupShapeInformation groupShapeInformation) : base(chartPartToInsert)
        {
            _groupShapeInformation = groupShapeInformation;
        }
        
        /// <summary>
        /// Offset and extents fall back to zero separately, so a null ChildExtents with a set
        /// ChildOffset still keeps the offset, giving extents of Cx=0, Cy=0.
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

            // DrawingML expects the offset before the extents inside a transform.
            transform.Append(offset1);
            transform.Append(extents1);
            return transform;
        }
        
        /// <summary>
        /// The base CreateOneCellAnchor appends this result before ClientData, so the group shape
        /// stands where the bare frame would otherwise go.
        /// </summary>
        protected override OpenXmlElement GetAnchorContent(string newChartId, string chartName, GraphicFrameInformation graphicFrameInformation)
        {
            // Create the GraphicFrame object that represents the chart.
            GraphicFrame graphicFrame = CreateGraphicFrame(newChartId, chartName, graphicFrameInformation);

            return GroupShapeCreator.CreateGroupShapeForChart(_groupShapeInformation, graphicFrame, chartName);
        }
    }
}
