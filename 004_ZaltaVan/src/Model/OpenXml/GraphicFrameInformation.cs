/*
 * Immutable holder for what PptGraphicFramesReader reads from a slide graphic frame: its extents,
 * aspect lock, and creation id with the Uri of the extension holding it.
 */
namespace ZaltaVan.Model.OpenXml
{
    public class GraphicFrameInformation
    {
        /// <summary>
        /// Leaves every property at its default (0, false, null).
        /// </summary>
        public GraphicFrameInformation()
        {
        }

        public GraphicFrameInformation(long chartWidthEmu, long chartHeightEmu, bool noChangeAspect, string creationId, string creationIdExtensionUri)
        {
            ChartWidthEmu = chartWidthEmu;
            ChartHeightEmu = chartHeightEmu;
            NoChangeAspect = noChangeAspect;
            CreationId = creationId;
            CreationIdExtensionUri = creationIdExtensionUri;
        }

        public long ChartWidthEmu { get; }

        public long ChartHeightEmu { get; }

        public bool NoChangeAspect { get; }

        public string CreationId { get; }

        public string CreationIdExtensionUri { get; }
    }
}
