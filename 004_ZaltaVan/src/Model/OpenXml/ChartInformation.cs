/*
 * An immutable record describing one chart found in an Open XML package: the embedded spreadsheet
 * part holding its data, its name, the graphic frame that hosts it, and, when the frame sits
 * inside a group, that group's information. All values are fixed by the constructor.
 */
using DocumentFormat.OpenXml.Packaging;

namespace ZaltaVan.Model.OpenXml
{
    public class ChartInformation
    {
        public ChartInformation(EmbeddedPackagePart embeddedSpreadsheetPackagePart,
                                                                      string chartName, 
                                                                      GraphicFrameInformation graphicFrameInformation,
                                                                      GroupShapeInformation groupShapeInformation)
        {
            EmbeddedSpreadsheetPackagePart = embeddedSpreadsheetPackagePart;
            ChartName                      = chartName;
            GraphicFrameInformation        = graphicFrameInformation;
            GroupShapeInformation          = groupShapeInformation;
        }

        public EmbeddedPackagePart EmbeddedSpreadsheetPackagePart{ get; }
        public string              ChartName{ get; }
        public GraphicFrameInformation GraphicFrameInformation{ get; }
        public GroupShapeInformation GroupShapeInformation{ get; }

        /// <summary>
        /// True only when a group shape was passed to the constructor; a null group means the
        /// chart's frame is not nested in a group.
        /// </summary>
        public bool IsInsideGroupShape => GroupShapeInformation != null;
    }
}
