/*
 * Sets the proofing language of the text it reaches in the active PowerPoint presentation, then
 * makes that language the presentation's default. The public ChangeLanguage walks slides and their
 * shapes by COM index and passes each shape to a private overload. That overload runs five
 * handlers in a fixed order, and each one acts only when the shape is of its kind. The handlers
 * cover plain text frames, direct group members, chart text, table cells and SmartArt nodes. COM
 * references to slides and top-level shapes are released once each has been processed.
 */
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Helpers.Extensions;
using System;
using System.Runtime.InteropServices;

namespace SydaRel.Model
{
    class LanguageManager
    {

        internal static void ChangeLanguage(Microsoft.Office.Core.MsoLanguageID languageId)
        {
            // Office COM collections are 1-based, so the loop runs from 1 to Count inclusive. With
            // zero slides the loop is skipped and only the default language is set.
            for (int i = 1; i <= ThisAddIn.application.ActivePresentation.Slides.Count; i++)
            {
                Slide slide = ThisAddIn.application.ActivePresentation.Slides[i];
                for (int j = 1; j <= slide.Shapes.Count; j++)
                {
                    Shape shape = slide.Shapes[j];
                    ChangeLanguage(languageId, shape);
                    // The shape is released only after every handler has finished with it, so it
                    // must not be touched after this line.
                    Marshal.ReleaseComObject(shape);
                }
                Marshal.ReleaseComObject(slide);
            }
            // This is assigned after the walk, so the default changes even when the presentation
            // has no slides or shapes.
            ThisAddIn.application.ActivePresentation.DefaultLanguageID = languageId;
        }

        /// <summary>
        /// No handler depends on another's result, so their order carries no data. A shape that
        /// meets several of their conditions is updated by each of them.
        /// </summary>
        private static void ChangeLanguage(Microsoft.Office.Core.MsoLanguageID languageId, Shape shape)
        {
            ManageInRegularShape(languageId, shape);
            ManageInGroups(languageId, shape);
            ManageInCharts(languageId, shape);
            ManageInTables(languageId, shape);
            ManageInSmartArt(languageId, shape);
        }

        private static void ManageInRegularShape(Microsoft.Office.Core.MsoLanguageID languageId, Shape shape)
        {
            if (shape.HasTextFrame())
            {
                shape.TextFrame.TextRange.LanguageID = languageId;
            }
        }

        private static void ManageInGroups(Microsoft.Office.Core.MsoLanguageID languageId, Shape shape)
        {
            // Only the group's direct members get a language, and only when they have a text
            // frame. Members are not sent back through ChangeLanguage, so a chart, table or
            // SmartArt inside a group is not handled here.
            if (shape.Type == Microsoft.Office.Core.MsoShapeType.msoGroup)
            {
                for (int i = 1; i <= shape.GroupItems.Count; i++)
                {
                    if (shape.GroupItems[i].HasTextFrame())
                    {
                        shape.GroupItems[i].TextFrame.TextRange.LanguageID = languageId;
                    }
                }
            }
        }

        private static void ManageInCharts(Microsoft.Office.Core.MsoLanguageID languageId, Shape shape)
        {
            if (shape.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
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
                // HasAxis returns an object and has to be cast. The loop below runs only when a
                // category axis exists, and it then visits every primary-group axis, setting the
                // title of each axis that has one.
                if ((bool)shape.Chart.HasAxis[XlAxisType.xlCategory, Type.Missing])
                {
                    for (int i = 1; i <= shape.Chart.Axes(Type.Missing, XlAxisGroup.xlPrimary).Count; i++)
                    {
                        if (shape.Chart.Axes(Type.Missing, XlAxisGroup.xlPrimary)[i].HasTitle)
                        {
                            shape.Chart.Axes(Type.Missing, XlAxisGroup.xlPrimary)[i].AxisTitle.Format.TextFrame2.TextRange.LanguageID = languageId;
                        }
                    }
                }
                // SeriesCollection() with no argument returns the whole collection for its Count.
                // SeriesCollection(i) returns a single series.
                for (int i = 1; i <= shape.Chart.SeriesCollection().Count; i++)
                {
                    if (shape.Chart.SeriesCollection(i).HasDataLabels)
                    {
                        for (int j = 1; j <= shape.Chart.SeriesCollection(i).DataLabels.Count; j++)
                        {
                            shape.Chart.SeriesCollection(i).DataLabels[j].Format.TextFrame2.TextRange.LanguageID = languageId;
                        }
                    }
                }
                
            }
        }

        private static void ManageInTables(Microsoft.Office.Core.MsoLanguageID languageId, Shape shape)
        {
            if (shape.HasTable == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                // Every row and column pair is visited, and a cell is changed only when its shape
                // has a text frame.
                for (int rowIndex = 1; rowIndex <= shape.Table.Rows.Count; rowIndex++)
                {
                    for (int columnIndex = 1; columnIndex <= shape.Table.Columns.Count; columnIndex++)
                    {
                        if (shape.Table.Cell(rowIndex, columnIndex).Shape.HasTextFrame())
                        {
                            shape.Table.Cell(rowIndex, columnIndex).Shape.TextFrame.TextRange.LanguageID = languageId;
                        }
                    }
                }
            }
        }

        private static void ManageInSmartArt(Microsoft.Office.Core.MsoLanguageID languageId, Shape shape)
        {
            if (shape.HasSmartArt == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                for (int i = 1; i <= shape.SmartArt.AllNodes.Count; i++)
                {
                    // SmartArt nodes are updated through TextFrame2 and are not checked for text
                    // first.
                    shape.SmartArt.AllNodes[i].TextFrame2.TextRange.LanguageID = languageId;
                }
            }
        }
    }
}
