/*
 * Pulls the single selected shape from the active window's selection, and its chart when it has
 * one; TryGetChart builds on TryGetShape, so both fail unless exactly one shape is selected.
 */
using System.Linq;
using Microsoft.Office.Core;
using ZaltaVan.Model.Interfaces;
using static Microsoft.Office.Interop.PowerPoint.PpSelectionType;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SydaRel.Model.Helpers;

internal static class SelectionHelper
{
    public static bool TryGetShape(IApplicationPpt applicationPpt, out Shape shape)
    {
        // Text or slide selections, and ranges of two or more shapes, fall through to the false
        // result.
        if (applicationPpt.ActiveWindow.Selection.Type == ppSelectionShapes &&
            applicationPpt.ActiveWindow.Selection.ShapeRange.Count == 1)
        {
            shape = applicationPpt.ActiveWindow.Selection.ShapeRange.Cast<Shape>().First();
            return true;
        }

        shape = null;
        return false;
    }

    public static bool TryGetChart(IApplicationPpt applicationPpt, out Microsoft.Office.Interop.PowerPoint.Chart chart)
    {
        // A lone selected shape without a chart also gives false.
        if (TryGetShape(applicationPpt, out var shape) && shape.HasChart == MsoTriState.msoTrue)
        {
            chart = shape.Chart;
            return true;
        }

        chart = null;
        return false;
    }
}
