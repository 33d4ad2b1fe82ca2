/*
 * Carries a task pane width; its constructor only forwards the value to TaskPaneWidth.
 */
using ZaltaVan.Model.Messages;

namespace SydaRel.Model.Messages
{
    internal class PptLinkManagerTaskPaneWidth : TaskPaneWidth
    {
        public PptLinkManagerTaskPaneWidth(double width) : base(width) { }
    }
}
