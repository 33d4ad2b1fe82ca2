/*
 * Carries the elements that follow a chart graphic frame inside its parent group shape, plus that
 * group's child offset and extents, which stay null when the group has no transform.
 */
using System.Collections.Generic;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;

namespace ZaltaVan.Model.OpenXml
{
    public class GroupShapeInformation
    {
        public GroupShapeInformation(IEnumerable<OpenXmlElement> elementsAfterGraphicFrame, ChildOffset childOffset, ChildExtents childExtents)
        {
            ElementsAfterGraphicFrame = elementsAfterGraphicFrame;
            ChildOffset = childOffset;
            ChildExtents = childExtents;
        }

        public IEnumerable<OpenXmlElement> ElementsAfterGraphicFrame { get; }

        public ChildOffset ChildOffset { get; }

        public ChildExtents ChildExtents { get; }
    }
}
