/*
 * Gets the selected shape when the selection is a shape or a shape range, and otherwise returns
 * false with a null shape.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Interfaces;
using System;

namespace ZalbeVik.Model.Helpers
{
    internal static class SelectionHelper
    {
        public static bool TryGetShape(IApplicationExcel application, out Shape shape)
        {
            shape = application.Selection as Shape;
            if (shape != null)
            {
                return true;
            }

            try
            {
                // ShapeRange is 1-based, so index 1 is its first shape; any exception from this
                // access is reported as false.
                shape = application.Selection.ShapeRange[1];
            }
            catch (Exception)
            {
                shape = null;
                return false;
            }

            return true;
        }
    }
}
