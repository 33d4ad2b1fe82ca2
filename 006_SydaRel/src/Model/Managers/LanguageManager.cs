/*
 * Sets the proofing language of all text the code can reach in the active PowerPoint presentation,
 * then stores it as the presentation's default language. ChangeLanguage walks slides and shapes
 * and offers each shape to handlers in a fixed order: SmartArt, table, chart, group, and last a
 * plain text shape. Each handler returns true when it claims the shape, which ends the chain for
 * that shape.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Managers
{
    internal class LanguageManager
    {
        /// <summary>
        /// Office collections are 1-based, so every loop here runs from 1 to Count inclusive.
        /// </summary>
        internal static void ChangeLanguage(MsoLanguageID languageId)
        {
            for (var slideIndex = 1; slideIndex <= ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count; slideIndex++)
            {
                var slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];
                // The shape count is read once per slide, so the inner loop bound stays fixed
                // while shapes are visited.
                int shapesCount = slide.Shapes.Count;
                for (var i = 1; i <= shapesCount; i++)
                {
                    var shape = slide.Shapes[i];
                    // The first handler that returns true stops the chain, so a table, for
                    // example, is never also handled as a regular shape.
                    if (ManageInSmartArt(languageId, shape)) continue;
                    if (ManageInTables(languageId, shape)) continue;
                    if (ManageInCharts(languageId, shape)) continue;
                    if (ManageInGroups(languageId, shape)) continue;
                    ManageInRegularShape(languageId, shape);
                    // Releases the COM reference only for shapes that reached the regular-shape
                    // handler.
                    Marshal.ReleaseComObject(shape);
                }
                Marshal.ReleaseComObject(slide);
            }
            // Runs after all slides have been processed.
            ConstantsPpt.Instance.Application.ActivePresentation.DefaultLanguageID = languageId;
        }

        private static void ManageInRegularShape(MsoLanguageID languageId, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (shape.HasTextFrame())
            {
                // A shape with a text frame is skipped only when it is empty and set to resize to
                // fit its text. Every other text-frame shape gets the language.
                if (!shape.HasText() && (shape.TextFrame2.AutoSize == MsoAutoSize.msoAutoSizeShapeToFitText)) return;
                shape.TextFrame.TextRange.LanguageID = languageId;
            }
        }

        private static bool ManageInGroups(MsoLanguageID languageId, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (!shape.IsGroup()) return false;
            // Returns true even when no item has a text frame, so a group never falls through to
            // regular-shape handling.
            for (var groupItemIndex = 1; groupItemIndex <= shape.GroupItems.Count; groupItemIndex++)
            {
                if (shape.GroupItems[groupItemIndex].HasTextFrame())
                {
                    shape.GroupItems[groupItemIndex].TextFrame.TextRange.LanguageID = languageId;
                }
            }
            return true;
        }

        private static bool ManageInCharts(MsoLanguageID languageId, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (!shape.IsChart()) return false;

            if (shape.Chart.HasTitle)
            {
                shape.Chart.ChartTitle.Format.TextFrame2.TextRange.LanguageID = languageId;
            }

            if (shape.Chart.HasLegend)
            {
                shape.Chart.Legend.Format.TextFrame2.TextRange.LanguageID = languageId;
            }

            if (shape.Chart.HasDataTable)
            {
                shape.Chart.DataTable.Format.TextFrame2.TextRange.LanguageID = languageId;
            }

            // Axis titles are visited only when a primary category axis exists. The loop then
            // covers every primary axis, not just the category axis.
            if ((bool)shape.Chart.HasAxis[XlAxisType.xlCategory, System.Type.Missing])
            {
                // System.Type.Missing fills the optional COM parameter, so Axes returns all axes
                // in the primary group.
                for (var j = 1; j <= shape.Chart.Axes(System.Type.Missing, XlAxisGroup.xlPrimary).Count; j++)
                {
                    var axis = shape.Chart.Axes(System.Type.Missing, XlAxisGroup.xlPrimary)[j];
                    if (!axis.HasTitle) continue;
                    axis.AxisTitle.Format.TextFrame2.TextRange.LanguageID = languageId;
                }
            }
            // Only series with data labels enabled are visited. For those series, each label is
            // set one by one.
            for (var seriesIndex = 1; seriesIndex <= shape.Chart.SeriesCollection(System.Type.Missing).Count; seriesIndex++)
            {
                if (shape.Chart.SeriesCollection(seriesIndex).HasDataLabels)
                {
                    for (var labelIndex = 1; labelIndex <= shape.Chart.SeriesCollection(seriesIndex).DataLabels.Count; labelIndex++)
                    {
                        shape.Chart.SeriesCollection(seriesIndex).DataLabels[labelIndex].Format.TextFrame2.TextRange.LanguageID = languageId;
                    }
                }
            }
            return true;
        }

        private static bool ManageInTables(MsoLanguageID languageId, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (!shape.IsTable()) return false;
            // Visits every row and column position, so a 3 by 4 table sets 12 cells.
            for (var rowsIndex = 1; rowsIndex <= shape.Table.Rows.Count; rowsIndex++)
            {
                for (var columnIndex = 1; columnIndex <= shape.Table.Columns.Count; columnIndex++)
                {
                    if (shape.Table.Cell(rowsIndex, columnIndex).Shape.HasTextFrame())
                    {
                        shape.Table.Cell(rowsIndex, columnIndex).Shape.TextFrame.TextRange.LanguageID = languageId;
                    }
                }
            }
            return true;

        }

        private static bool ManageInSmartArt(MsoLanguageID languageId, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (!shape.IsSmartArt()) return false;
            // AllNodes is used rather than the top-level nodes, so child nodes also get the
            // language.
            for (var nodeIndex = 1; nodeIndex <= shape.SmartArt.AllNodes.Count; nodeIndex++)
            {
                shape.SmartArt.AllNodes[nodeIndex].TextFrame2.TextRange.LanguageID = languageId;
            }
            return true;
        }
    }
}
