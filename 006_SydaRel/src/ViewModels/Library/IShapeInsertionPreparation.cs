/*
 * Declares one hook that receives a PowerPoint shape to prepare for copying.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.ViewModels.Library
{
    internal interface IShapeInsertionPreparation
    {
        void PrepareShape(Shape shapeToCopy);
    }
}
