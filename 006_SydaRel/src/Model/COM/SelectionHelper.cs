/*
 * Reads the active PowerPoint window's selection and returns the single selected shape, or the
 * chart that shape holds. TryGetChart calls TryGetShape, so both succeed only when exactly one
 * shape is selected.
 */
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt;
using System.Linq;

namespace SydaRel.Model.COM
{
    class SelectionHelper : ISelectionHelper
    {
        private IPptApplicationProvider _pptApplicationProvider;

        public SelectionHelper(IPptApplicationProvider pptApplicationProvider)
        {
            _pptApplicationProvider = pptApplicationProvider;
        }

        private IPptApplication PptApplication => _pptApplicationProvider.PptApplication;

        public bool TryGetShape(out Shape shape)
        {
            // Selecting two shapes, text or slides gives false, with shape set to null.
            if (PptApplication.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionShapes 
                    && PptApplication.ActiveWindow.Selection.ShapeRange.Count == 1)
            {
                // Cast lets LINQ's First take the range's only item.
                shape = PptApplication.ActiveWindow.Selection.ShapeRange.Cast<Shape>().First();
                return true;
            }
            else
            {
                shape = null;
                return false;
            }
        }

        public bool TryGetChart(out Chart chart)
        {
            // Short-circuiting means HasChart is read only after a shape was found.
            if (TryGetShape(out var shape) && shape.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                chart = shape.Chart;
                return true;
            }
            else
            {
                chart = null;
                return false;
            }
        }
    }
}
