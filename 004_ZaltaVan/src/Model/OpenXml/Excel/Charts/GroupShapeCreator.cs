/*
 * Wraps a chart's graphic frame in a spreadsheet group shape. The group's own offset and extents
 * are fixed at zero. Its child offset and extents come from the group information and fall back to
 * zero when absent. The frame is appended first, followed by each extra element in order. Every
 * group gets drawing id 42 and the chart name.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using Xdr = DocumentFormat.OpenXml.Drawing.Spreadsheet;

namespace ZaltaVan.Model.OpenXml.Excel.Charts
{
	internal static class GroupShapeCreator
	{
		public static DocumentFormat.OpenXml.Drawing.Spreadsheet.GroupShape CreateGroupShapeForChart(GroupShapeInformation groupShapeInformation, Xdr.GraphicFrame graphicFrame, string chartName)
		{
			var groupShape = new DocumentFormat.OpenXml.Drawing.Spreadsheet.GroupShape();
			var nonVisualGroupShapeProperties = new Xdr.NonVisualGroupShapeProperties();
			var nonVisualDrawingProperties = new Xdr.NonVisualDrawingProperties
			{
				Id = 42,
				Name = chartName
			};
			nonVisualGroupShapeProperties.Append(nonVisualDrawingProperties);
			nonVisualGroupShapeProperties.Append(new Xdr.NonVisualGroupShapeDrawingProperties());
			var groupShapeProperties = new Xdr.GroupShapeProperties();
			var transformGroup = new Xdr.Transform();
			var offset = new Offset
			{
				X = 0L,
				Y = 0L
			};
			var extents = new Extents
			{
				Cx = 0L,
				Cy = 0L
			};
			// A missing ChildOffset or ChildExtents becomes zeros, so the transform always has all
			// four children.
			var childOffset = groupShapeInformation.ChildOffset != null ? new ChildOffset
			{
				X = groupShapeInformation.ChildOffset.X,
				Y = groupShapeInformation.ChildOffset.Y
			} : new ChildOffset
			{
				X = 0L,
				Y = 0L
			};
			var childExtents = groupShapeInformation.ChildExtents != null ? new ChildExtents
			{
				Cx = groupShapeInformation.ChildExtents.Cx,
				Cy = groupShapeInformation.ChildExtents.Cy
			} : new ChildExtents
			{
				Cx = 0L,
				Cy = 0L
			};
			transformGroup.Append(offset);
			transformGroup.Append(extents);
			transformGroup.Append(childOffset);
			transformGroup.Append(childExtents);
			groupShapeProperties.Append(transformGroup);
			groupShape.Append(nonVisualGroupShapeProperties);
			groupShape.Append(groupShapeProperties);
			// Append rejects an element that already has a parent, so graphicFrame and the extra
			// elements must be detached before this call.
			groupShape.Append(graphicFrame);
			foreach (var child in groupShapeInformation.ElementsAfterGraphicFrame)
			{
				groupShape.Append(child);
			}
			return groupShape;
		}
	}
}
