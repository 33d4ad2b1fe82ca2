using Microsoft.Office.Core;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.ShapeAction
{
    /// <summary>
    /// Wraps SmartArt, table cells and text ranges so that shape actions can run on them.
    /// </summary>
    internal interface IShapeObjectFactory
    {
        IShapeObject CreateSmartArt(SmartArt smartArt);
        IShapeObject CreateTableSubShape(PptCellShape shape);
        IShapeObject CreateTextRange2(PptTextRange2 textRange2);
    }
}
