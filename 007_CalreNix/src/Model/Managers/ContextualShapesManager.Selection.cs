using CalreNix.Model.Helpers;
using Microsoft.Office.Core;
using Office = Microsoft.Office.Interop.Word;

namespace CalreNix.Model.Managers
{
    partial class ContextualShapesManager
    {
        /// <summary>
        /// True when the active window's selection is exactly one shape and that shape is a group
        /// (a map, a styled icon); the group is given back.
        /// </summary>
        internal bool HasOneGroupShape(out Office.Shape groupShape)
        {
            groupShape = null;
            var shapeRange = ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange;
            if (shapeRange.Count != 1 || shapeRange.Type != MsoShapeType.msoGroup)
            {
                return false;
            }
            foreach (Office.Shape shape in shapeRange)
            {
                groupShape = shape;
            }
            return true;
        }
    }
}
