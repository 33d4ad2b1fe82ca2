/*
 * Gathers the font names used in a slide shape's text into a per-slide collection, leaving out
 * blank names and names that match the slide's theme fonts. It also renames fonts to a target
 * name. GetFonts runs five probes on one shape. Each probe returns unless the shape is of its
 * kind, and all of them end in the string overload of AddInDict, which does the filtering through
 * IThemeFontManager. Each UpdateFontNames overload saves an undo state before it writes.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Helpers;
using PuOfficeComWrapper.Office;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using System;
using System.Collections.Generic;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using TextRange = Microsoft.Office.Interop.PowerPoint.TextRange;
using XlAxisType = Microsoft.Office.Interop.PowerPoint.XlAxisType;
using XlAxisGroup = Microsoft.Office.Interop.PowerPoint.XlAxisGroup;

namespace SydaRel.Model.Clean.Cleaner.Font
{
    internal class FontManager : IFontManager
    {
        private readonly ZaltaVan.Model.Interfaces.Services.IOfficeUndoService _officeUndoService;
        private readonly IThemeFontManager _themeFontManager;

        public FontManager(ZaltaVan.Model.Interfaces.Services.IOfficeUndoService officeUndoService, IThemeFontManager themeFontManager)
        {
            _officeUndoService = officeUndoService;
            _themeFontManager = themeFontManager;
        }

        /// <summary>
        /// Each probe tests the shape kind itself, so the order here only sets the order in which
        /// names are added, and a shape that passes several tests is scanned by each of them.
        /// </summary>
        public void GetFonts(int slideIndex, Shape shape, PuSlideCleanerElementsByFonts slideCleanerElementsByFonts)
        {
            GetFontsInSmartArt(slideIndex, slideCleanerElementsByFonts, shape);
            GetFontsInTables(slideIndex, slideCleanerElementsByFonts, shape);
            GetFontsInCharts(slideIndex, slideCleanerElementsByFonts, shape);
            GetFontsInGroups(slideIndex, slideCleanerElementsByFonts, shape);
            GetFontsInRegularShape(slideIndex, slideCleanerElementsByFonts, shape);
        }

        /// <summary>
        /// Reads the five script-specific names, sets every one of them to the target, then reports
        /// whether any of them now differs from its earlier value. A font already fully set to the
        /// target returns false, but the undo state has still been saved.
        /// </summary>
        public bool UpdateFontNames(Microsoft.Office.Interop.PowerPoint.Font font, string targetFontName)
        {
            _officeUndoService.SaveState();
            var nameInitial = font.Name;
            var nameAsciiInitial = font.NameAscii;
            var nameComplexScriptInitial = font.NameComplexScript;
            var nameFarEastInitial = font.NameFarEast;
            var nameOtherInitial = font.NameOther;
            font.Name = targetFontName;
            font.NameAscii = targetFontName;
            font.NameComplexScript = targetFontName;
            font.NameFarEast = targetFontName;
            font.NameOther = targetFontName;
            return font.Name != nameInitial
                   || font.NameAscii != nameAsciiInitial
                   || font.NameComplexScript != nameComplexScriptInitial
                   || font.NameFarEast != nameFarEastInitial
                   || font.NameOther != nameOtherInitial;
        }

        /// <summary>
        /// Same steps for the Office Font2 type that TextRange2 runs expose, which is what SmartArt
        /// nodes supply.
        /// </summary>
        public bool UpdateFontNames(Microsoft.Office.Core.Font2 font, string targetFontName)
        {
            _officeUndoService.SaveState();
            var nameInitial = font.Name;
            var nameAsciiInitial = font.NameAscii;
            var nameComplexScriptInitial = font.NameComplexScript;
            var nameFarEastInitial = font.NameFarEast;
            var nameOtherInitial = font.NameOther;
            font.Name = targetFontName;
            font.NameAscii = targetFontName;
            font.NameComplexScript = targetFontName;
            font.NameFarEast = targetFontName;
            font.NameOther = targetFontName;
            return font.Name != nameInitial
                   || font.NameAscii != nameAsciiInitial
                   || font.NameComplexScript != nameComplexScriptInitial
                   || font.NameFarEast != nameFarEastInitial
                   || font.NameOther != nameOtherInitial;
        }

        /// <summary>
        /// A chart font has a single Name, so this overload sets it and does not report whether it
        /// changed.
        /// </summary>
        public void UpdateFontNames(Microsoft.Office.Interop.PowerPoint.ChartFont chartFont, string targetFontName)
        {
            _officeUndoService.SaveState();
            chartFont.Name = targetFontName;
        }

        private void GetFontsInSmartArt(int slideIndex, PuSlideCleanerElementsByFonts slideCleanerElementsByFonts, Shape shape)
        {
            if (!shape.IsSmartArt())
            {
                return;
            }

            // SmartArt nodes are indexed from 1, and every node's text is checked against the Body
            // theme font.
            for (var i = 1; i <= shape.SmartArt.AllNodes.Count; i++)
            {
                var nodes = shape.SmartArt.AllNodes[i];
                AddInDict(slideIndex, slideCleanerElementsByFonts, nodes.TextFrame2.TextRange, ThemeFontType.Body);
            }
        }

        private void GetFontsInTables(int slideIndex, PuSlideCleanerElementsByFonts slideCleanerElementsByFonts, Shape shape)
        {
            if (!shape.IsTable())
            {
                return;
            }

            // Rows and columns are 1-based, so a 2×3 table visits six cells; cells without a text
            // frame are skipped and the rest count as Body text.
            for (var i = 1; i <= shape.Table.Rows.Count; i++)
            {
                for (var j = 1; j <= shape.Table.Columns.Count; j++)
                {
                    if (!shape.Table.Cell(i, j).Shape.HasTextFrame())
                    {
                        continue;
                    }

                    AddInDict(slideIndex, slideCleanerElementsByFonts, shape.Table.Cell(i, j).Shape.TextFrame.TextRange, ThemeFontType.Body);
                }
            }
        }

        private void GetFontsInCharts(int slideIndex, PuSlideCleanerElementsByFonts slideCleanerElementsByFonts, Shape shape)
        {
            if (!shape.IsChart())
            {
                return;
            }

            // Covers both axis types in the primary and the secondary group; any combination the
            // chart lacks is dropped by the HasAxis check.
            GetFontsInChartAxes(slideIndex, slideCleanerElementsByFonts, shape, XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
            GetFontsInChartAxes(slideIndex, slideCleanerElementsByFonts, shape, XlAxisType.xlValue, XlAxisGroup.xlPrimary);
            GetFontsInChartAxes(slideIndex, slideCleanerElementsByFonts, shape, XlAxisType.xlCategory, XlAxisGroup.xlSecondary);
            GetFontsInChartAxes(slideIndex, slideCleanerElementsByFonts, shape, XlAxisType.xlValue, XlAxisGroup.xlSecondary);
        }

        private void GetFontsInChartAxes(int slideIndex, PuSlideCleanerElementsByFonts slideCleanerElementsByFonts, Shape shape, XlAxisType xlAxisType, XlAxisGroup xlAxisGroup)
        {
            // HasAxis returns an object, hence the cast. Only axis titles are read, through a
            // dynamic axis object, and their font is checked against the Headings theme fonts.
            if (!(bool)shape.Chart.HasAxis[xlAxisType, xlAxisGroup])
            {
                return;
            }

            dynamic xyAxis = shape.Chart.Axes(xlAxisType, xlAxisGroup);
            if (xyAxis.HasTitle)
            {
                AddInDict(slideIndex, slideCleanerElementsByFonts, (string)xyAxis.AxisTitle.Font.Name, ThemeFontType.Headings);
            }
        }

        private void GetFontsInGroups(int slideIndex, PuSlideCleanerElementsByFonts slideCleanerElementsByFonts, Shape shape)
        {
            if (!shape.IsGroup())
            {
                return;
            }

            // Group items are indexed from 1, and each one is scanned only as a regular text
            // shape, so no SmartArt, table or chart probe runs on shapes inside a group.
            for (var i = 1; i <= shape.GroupItems.Count; i++)
            {
                var groupShape = shape.GroupItems[i];
                GetFontsInRegularShape(slideIndex, slideCleanerElementsByFonts, groupShape);
            }
        }

        private void GetFontsInRegularShape(int slideIndex, PuSlideCleanerElementsByFonts slideCleanerElementsByFonts, Shape shape)
        {
            if (!shape.HasTextFrame())
            {
                return;
            }

            // The theme font role comes from the shape's own ThemeFontType extension rather than
            // being fixed as in the other probes.
            AddInDict(slideIndex, slideCleanerElementsByFonts, shape.TextFrame.TextRange, shape.ThemeFontType());
        }

        /// <summary>
        /// The set keeps one range from passing the same name on twice. Runs using Arial, Calibri,
        /// Arial call the string overload for Arial and Calibri only, while a second range can pass
        /// Arial again.
        /// </summary>
        private void AddInDict(int slideIndex, PuSlideCleanerElementsByFonts slideCleanerElementsByFonts, TextRange2 textRange, ThemeFontType themeFontType)
        {
            var fonts = new HashSet<string>();
            for (var i = 1; i <= textRange.get_Runs().Count; i++)
            {
                var run = textRange.get_Runs(i);
                if (!fonts.Contains(run.Font.Name))
                {
                    AddInDict(slideIndex, slideCleanerElementsByFonts, run.Font.Name, themeFontType);
                }

                fonts.Add(run.Font.Name);
            }
        }

        /// <summary>
        /// Same per-range de-duplication for the PowerPoint TextRange used by tables and regular
        /// shapes.
        /// </summary>
        private void AddInDict(int slideIndex, PuSlideCleanerElementsByFonts slideCleanerElementsByFonts, TextRange textRange, ThemeFontType themeFontType)
        {
            var fonts = new HashSet<string>();
            for (var i = 1; i <= textRange.Runs().Count; i++)
            {
                var run = textRange.Runs(i);
                if (!fonts.Contains(run.Font.Name))
                {
                    AddInDict(slideIndex, slideCleanerElementsByFonts, run.Font.Name, themeFontType);
                }

                fonts.Add(run.Font.Name);
            }
        }

        /// <summary>
        /// Null, empty or whitespace names and theme fonts for the given role and slide are dropped
        /// before the name is recorded against the slide.
        /// </summary>
        private void AddInDict(int slideIndex, PuSlideCleanerElementsByFonts slideCleanerElementsByFonts, string fontName, ThemeFontType themeFontType)
        {
            if (string.IsNullOrWhiteSpace(fontName))
            {
                return;
            }

            if (_themeFontManager.IsThemeFont(fontName, themeFontType, slideIndex))
            {
                return;
            }

            slideCleanerElementsByFonts.Add(fontName, slideIndex);
        }
    }
}
