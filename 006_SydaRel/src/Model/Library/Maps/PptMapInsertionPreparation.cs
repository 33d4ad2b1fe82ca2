using SydaRel.ViewModels.Library;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Library.Maps
{
    /// <summary>
    /// Map insertion step that leaves the shape unchanged.
    /// </summary>
    internal class PptMapInsertionPreparation : IShapeInsertionPreparation
    {
        public void PrepareShape(Shape shapeToCopy)
        {
            //Do nothing because no link needed on the inserted PU Maps.
        }
    }
}
