using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt.Extensions
{
    public static class TextRangeExtension
    {
        /// <summary>
        /// The shape whose text frame holds the text; false, and the shape left as it was, when the
        /// text is not a shape's.
        /// </summary>
        public static bool TryGetParentShape(this TextRange textRange, IOfficeUndoService undoService, IOfficeColorManager colorManager, ref PptShape shape)
        {
            if ((textRange.Parent as TextFrame)?.Parent is not Shape parentShape)
            {
                return false;
            }

            shape = new PptShape(parentShape, undoService, colorManager);
            return true;
        }
    }
}
