/*
 * Base for the built-in divider styles. Each style draws its shapes onto a newly added layout in
 * the given colour, and they share a small downward nudge for the title.
 */
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model;
using ZaltaVan.Model;

namespace SydaRel.Model.Agenda.Dividers
{
    internal abstract class PuDividerCreator : DividerCreatorBase
    {
        public abstract void Create(CustomLayout customLayout, PuColor puColor);

        protected void ReorderTitleShapeIfNeeded(Shape titleShape, Shape numberShape)
        {
            if (titleShape.Height < numberShape.Height)
            {
                titleShape.Top += 8;
            }
        }
    }
}
