/*
 * Reads one presentation graphic frame and turns it into a name and a GraphicFrameInformation;
 * OpenXmlSlidesReader uses it on the first frame of a slide. Each missing piece of markup falls
 * back to a default instead of failing, so sparse frames still yield a result.
 */
using System.Linq;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Office2016.Drawing;
using DocumentFormat.OpenXml.Presentation;

using PuCommon.Model.Contracts;

using GraphicFrame = DocumentFormat.OpenXml.Presentation.GraphicFrame;

namespace ZaltaVan.Model.OpenXml.Ppt
{
    internal class PptGraphicFramesReader
    {
        private readonly GraphicFrame _graphicFrame;

        public PptGraphicFramesReader(GraphicFrame graphicFrame)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(graphicFrame, nameof(graphicFrame)));
            _graphicFrame = graphicFrame;
        }

        public GraphicFrameInformation ExtractGraphicFrameInformation()
        {
            var nonVisualGraphicFrameProperties = _graphicFrame.NonVisualGraphicFrameProperties;

            var noChangeAspect = false;
            // Searches for the frame locks anywhere under the non-visual properties; without them
            // noChangeAspect stays false.
            var graphicFrame = nonVisualGraphicFrameProperties?.Descendants<GraphicFrameLocks>().FirstOrDefault();
            if (graphicFrame is not null)
            {
                noChangeAspect = graphicFrame.NoChangeAspect ?? false;
            }

            var creationId = string.Empty;
            var creationIdParentExtensionUri = string.Empty;
            var creationIdXElement = nonVisualGraphicFrameProperties?.Descendants<CreationId>().FirstOrDefault();

            if (creationIdXElement is not null)
            {
                creationId = creationIdXElement.Id;
                // The Uri comes from the extension element that wraps the creation id. If the
                // parent is any other element, the Uri becomes null rather than empty.
                creationIdParentExtensionUri = (creationIdXElement?.Parent as NonVisualDrawingPropertiesExtension)?.Uri;
            }

            long graphicFrameWidth = 0;
            long graphicFrameHeight = 0;

            // Width and height are the raw Cx and Cy of the frame's transform extents, and stay 0
            // when the transform or extents are absent.
            if (_graphicFrame?.Transform?.Extents != null)
            {
                graphicFrameWidth = _graphicFrame.Transform.Extents?.Cx ?? 0;
                graphicFrameHeight = _graphicFrame.Transform.Extents?.Cy ?? 0;
            }

            return new GraphicFrameInformation(graphicFrameWidth, graphicFrameHeight, noChangeAspect, creationId, creationIdParentExtensionUri);
        }

        public string GetFrameName()
        {
            var nonVisualDrawing = _graphicFrame.NonVisualGraphicFrameProperties?.NonVisualDrawingProperties;
            if (nonVisualDrawing is not null)
            {
                // Falls back to Title only when Name is null. Without non-visual drawing
                // properties the result is an empty string, which CreateChartName treats as having
                // no frame name.
                return nonVisualDrawing.Name ?? nonVisualDrawing.Title;
            }

            return string.Empty;
        }
    }
}
