/*
 * Finds which fonts in the active PowerPoint presentation are not theme fonts, and rewrites text
 * to the theme heading or body font. Initialize scans every shape into _oneFontParameters, which
 * maps a font name to, per slide, the number of its uses, and UpdateNonThemeFontsUsed turns that
 * map into the bound list. DoExecuteOneFont walks slides and shapes in one of three modes: convert
 * everything, select one occurrence, or fix one occurrence. Each shape kind is routed to a handler
 * that ends in DoUpdateFont, which is gated by CanUpdateFont. A single OneFontSettings object
 * carries the mode, a running occurrence counter and the stop flags across that walk, and
 * RefreshAfterFixOnce keeps the scanned counts in step after a single fix.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model;
using SydaRel.Model.Clean;
using SydaRel.Model.Helpers;
using SydaRel.Model.Managers;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Clean
{
    internal class OneFontViewModel : MainViewModel
    {
        /// <summary>
        /// Used as the feature name when the per-slide change summary is reported after a full
        /// conversion.
        /// </summary>
        internal static string OneFontFeatureName = PuCommon.Properties.Translations.ONE_FONT_PROPER_CASE;

        #region Properties
        /// <summary>
        /// Holds only the fonts that are not theme fonts, sorted by display name. It is replaced as
        /// a whole, never edited in place.
        /// </summary>
        private List<PuMultipleFonts> _nonThemeFontsUsed = new List<PuMultipleFonts>();
        /// <summary>
        /// Filled by Initialize with a font name mapped to slide index and use count. Initialize
        /// must run before GetIndexes, UpdateNonThemeFontsUsed or RefreshAfterFixOnce, because all
        /// of them read this map.
        /// </summary>
        private OneFontParameters _oneFontParameters;

        public List<PuMultipleFonts> NonThemeFontsUsed
        {
            get => _nonThemeFontsUsed;
            set { SetProperty(() => NonThemeFontsUsed, ref _nonThemeFontsUsed, value); }
        }

        /// <summary>
        /// Derived from the list, so UpdateNonThemeFontsUsed raises a change for it whenever the
        /// list is replaced.
        /// </summary>
        public bool HasNonThemeFontUsed
        {
            get => NonThemeFontsUsed.Count > 0;
        }

        public string ThemeFontHeadings
        {
            // Reads the presentation-level heading Latin font. The per-slide checks elsewhere use
            // the slide-indexed lookups instead.
            get => ConstantsPpt.Instance.FontHelper.ThemeFontTitleLatin.Name;
        }

        public string ThemeFontBody
        {
            get => ConstantsPpt.Instance.FontHelper.ThemeFontBodyLatin.Name;
        }

        #endregion
        #region Initialization
        /// <summary>
        /// Rebuilds the font usage map from scratch. A fresh parameters object is created on each
        /// call, so counts from an earlier scan never carry over.
        /// </summary>
        internal void Initialize()
        {
            PuPresentationCleaner cleanResult = new PuPresentationCleaner() { UpdateMultipleFonts = true };

            // PowerPoint collections are 1-based, so the loops below run from 1 to Count
            // inclusive.
            var countSlides = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
            _oneFontParameters = new OneFontParameters();
            for (var i = 1; i <= countSlides; i++)
            {
                try
                {
                    var slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[i];
                    // GetFonts records uses under this slide index, so it must be set before the
                    // shapes of the slide are visited.
                    _oneFontParameters.SlideIndex = slide.SlideIndex;
                    for (int index = 1; index <= (int)slide.Shapes.Count; index++)
                    {
                        PowerPoint.Shape shape = (PowerPoint.Shape)slide.Shapes[index];
                        CleanManager.GetFonts(cleanResult, shape, _oneFontParameters);
                    }
                }
                catch (Exception ex)
                {
                    // A slide that fails part way keeps the fonts already collected from it. The
                    // user is warned with that slide number, and the scan moves on to the next
                    // slide.
                    AllSlideCheckerHelper.GetWarnNotification(CleanManager.CleanManagerFeatureName, i);
                    LogHelper.Error(ex);
                    continue;
                }
            }
            UpdateNonThemeFontsUsed();
        }

        /// <summary>
        /// Builds one entry per scanned font, with its total use count and its per-slide elements.
        /// Theme fonts are dropped and the rest are sorted by display name.
        /// </summary>
        private void UpdateNonThemeFontsUsed()
        {
            if (_oneFontParameters.ShapeFonts.Count > 0)
            {
                // The count is summed over slides: a font used 3 times on slide 2 and once on
                // slide 4 gets Count 4.
                var nonThemeFontsUsed = _oneFontParameters.ShapeFonts.Select(kvp => new PuMultipleFonts()
                {
                    PuFont = new ZaltaVan.Model.PuFont(kvp.Key)
                    {
                        Count = kvp.Value.Sum(x => x.Value.Count),
                    },
                    IsThemeFont = IsThemeFont(kvp),
                    SlideCleanElements = kvp.Value
                }).ToList();
                NonThemeFontsUsed = nonThemeFontsUsed.Where(f => !f.IsThemeFont).ToList().OrderBy(f => f.PuFont.DisplayName).ToList()
                    .OrderBy(f => f.IsThemeFont).ToList();
            }
            else
            {
                // With no fonts scanned, an empty list is assigned so the view shows nothing to
                // fix.
                NonThemeFontsUsed = new List<PuMultipleFonts>(); // empty it
            }

            RaisePropertyChangedMvvmLight(nameof(NonThemeFontsUsed));
            RaisePropertyChangedMvvmLight(nameof(HasNonThemeFontUsed));
        }

        /// <summary>
        /// A font counts as a theme font if it is one of the theme font tokens, or if it equals the
        /// heading or body Latin font of any slide it appears on. The check is per slide because
        /// the lookup is keyed by slide index.
        /// </summary>
        private bool IsThemeFont(KeyValuePair<string, Dictionary<int, PuSlideCleanElement>> kvp)
        {
            // "+mj-lt" and "+mn-lt" are the theme references for the major (heading) and minor
            // (body) Latin fonts.
            return kvp.Key == "+mj-lt" || kvp.Key == "+mn-lt" ||
                kvp.Value.Any(sce => kvp.Key == ConstantsPpt.Instance.FontHelper.GetThemeFontTitleLatin(sce.Value.SlideIndex)) ||
                kvp.Value.Any(sce => kvp.Key == ConstantsPpt.Instance.FontHelper.GetThemeFontBodyLatin(sce.Value.SlideIndex));
        }
        #endregion

        #region Command implementation
        /// <summary>
        /// Starts a conversion with default settings and discards the hard-refresh flag.
        /// </summary>
        internal void ExecuteOneFont()
        {
            var oneFontSettings = new OneFontSettings(string.Empty, false, false);
            DoExecuteOneFont(oneFontSettings, out _);
        }

        /// <summary>
        /// Picks a progress message, narrows the slide range to one slide when a single occurrence
        /// is targeted, and runs the pass. hardRefreshNeeded is true when the narrowed pass did not
        /// finish its target and a full pass was run, or when anything threw.
        /// </summary>
        internal void DoExecuteOneFont(OneFontSettings oneFontSettings, out bool hardRefreshNeeded)
        {
            try
            {
                string message;
                // The branches are tested in this order, so selection mode wins over fix-once, and
                // an empty font name only matters in full conversion.
                if (oneFontSettings.InSelectionMode)
                {
                    message = string.Format(PuCommon.Properties.Translations.SEARCHING_SHAPE_WITH_FONT_X_ON_SLIDE,
                    oneFontSettings.FontToUpdate);
                }
                else if (oneFontSettings.FixOnce)
                {
                    message = string.Format(PuCommon.Properties.Translations.CONVERTING_X_TO_THEME_FONT_ON_SLIDE,
                        oneFontSettings.FontToUpdate);
                }
                else if (string.IsNullOrEmpty(oneFontSettings.FontToUpdate))
                {
                    message = PuCommon.Properties.Translations.CONVERTING_FONTS_TO_THEME_ON_SLIDE;
                }
                else
                {
                    message = string.Format(PuCommon.Properties.Translations.CONVERTING_X_TO_THEME_FONT_ON_SLIDE,
                        oneFontSettings.FontToUpdate);
                }

                List<PuElementUpdater> elementUpdaters = new List<PuElementUpdater>();
                var slideIndexStart = 1;
                var slideIndexEnd = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
                // GetIndexes also writes IsFullSlides, UniqueSlideIndex and
                // SpecifiedShapeSlideIndex into the settings, so it must run before the pass.
                var isIndex = GetIndexes(oneFontSettings, out int uniqueSlideIndex);
                if (isIndex)
                {
                    slideIndexStart = uniqueSlideIndex;
                    slideIndexEnd = uniqueSlideIndex;
                }

                // A false result means the targeted occurrence was not reached on the narrowed
                // slide. Every slide is then scanned again, with the same settings object and
                // updater list carried over.
                if (!DoExecuteOneFontOnSlides(oneFontSettings, slideIndexStart, slideIndexEnd, message, elementUpdaters))
                {
                    hardRefreshNeeded = true;
                    DoExecuteOneFontOnSlides(oneFontSettings, 1, ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count, message, elementUpdaters);
                }
                else
                {
                    hardRefreshNeeded = false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                // Any exception is logged and treated as needing a hard refresh. No exception
                // leaves this method.
                hardRefreshNeeded = true;
            }
        }

        /// <summary>
        /// Visits slides from start to end inclusive and sends each shape to the first handler that
        /// claims it. One PuElementUpdater per slide counts the changes. Returns true in
        /// full-conversion mode, and otherwise the Done state of the settings.
        /// </summary>
        private static bool DoExecuteOneFontOnSlides(OneFontSettings oneFontSettings, int slideIndexStart, int slideIndexEnd, string message, List<PuElementUpdater> elementUpdaters)
        {
            for (var slideIndex = slideIndexStart; slideIndex <= slideIndexEnd; slideIndex++)
            {
                // Progress is reported only when more than one slide is being visited, for example
                // a range of 1 to 12 shows "message 5/12".
                if (slideIndexStart != slideIndexEnd)
                    PuCommon.Model.ProgressManager.Update($"{message} {slideIndex}/{slideIndexEnd}");

                var elementUpdater = new PuElementUpdater(slideIndex);

                // The slide index and updater are stored on the shared settings because the
                // handlers below read them from there.
                oneFontSettings.SlideIndex = slideIndex;
                oneFontSettings.ElementUpdater = elementUpdater;

                var slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];

                for (var shapeIndex = 1; shapeIndex <= slide.Shapes.Count; shapeIndex++)
                {
                    try
                    {
                        // After a selection is made, the next shape check returns at once. The
                        // rest of the slide is skipped, along with the notification and this
                        // slide's updater.
                        if (oneFontSettings.SelectionDone)
                        {
                            return true;
                        }

                        var shape = slide.Shapes[shapeIndex];

                        // The order matters: SmartArt, tables, charts and groups each return true
                        // to claim the shape, and only unclaimed shapes are treated as plain text
                        // shapes.
                        if (OneFontInSmartArt(oneFontSettings, shape))
                            continue;

                        if (OneFontInTables(oneFontSettings, shape))
                            continue;

                        if (OneFontInCharts(oneFontSettings, shape))
                            continue;

                        if (OneFontInGroups(oneFontSettings, shape))
                            continue;

                        OneFontInRegularShape(oneFontSettings, shape);
                    }
                    catch (Exception ex)
                    {
                        // A failing shape is logged and skipped, so one bad shape does not stop
                        // the slide.
                        LogHelper.Error(ex);
                        continue;
                    }
                }

                // Only slides that finish their shape loop add an updater to the list.
                elementUpdaters.Add(elementUpdater);
            }

            // The change summary is shown only for a full conversion, not when selecting or fixing
            // a single occurrence.
            if (!oneFontSettings.InSelectionMode && !oneFontSettings.FixOnce)
                AllSlideCheckerHelper.Notify(OneFontFeatureName, elementUpdaters);

            if (oneFontSettings.InSelectionMode || oneFontSettings.FixOnce)
                return oneFontSettings.Done;

            return true;
        }

        /// <summary>
        /// Turns a 1-based occurrence number counted over all slides into a slide number and a
        /// position on that slide. For example, with 2 uses on slide 3, 3 uses on slide 5 and
        /// SpecifiedShapeIndex 4, slide 3 supplies occurrences 1–2 and slide 5 supplies 3–5. The
        /// result is slide 5, position 2.
        /// </summary>
        private bool GetIndexes(OneFontSettings oneFontSettings, out int uniqueSlideIndex)
        {
            // Narrowing applies only in selection or fix-once mode, with a named font that the
            // last scan found.
            if ((oneFontSettings.InSelectionMode || oneFontSettings.FixOnce) &&
                !string.IsNullOrEmpty(oneFontSettings.FontToUpdate) &&
                _oneFontParameters.ShapeFonts.TryGetValue(oneFontSettings.FontToUpdate, out Dictionary<int, PuSlideCleanElement> sces))
            {
                // Slides are taken in ascending order so the occurrence count matches the order in
                // which the slide walk meets them.
                var fontSlideCleanElements = sces.Values.OrderBy(x => x.SlideIndex).ToList();
                int index = 0;
                foreach (var fontSlideCleanElement in fontSlideCleanElements)
                {
                    for (int element = 0; element < fontSlideCleanElement.Count; element++)
                    {
                        index++;
                        if (oneFontSettings.SpecifiedShapeIndex == index)
                        {
                            uniqueSlideIndex = fontSlideCleanElement.SlideIndex;
                            //current item to refresh when the current font has been fixed once.
                            oneFontSettings.SpecifiedShapeSlideIndex = (int)element + 1;
                            oneFontSettings.IsFullSlides = false;
                            oneFontSettings.UniqueSlideIndex = uniqueSlideIndex;
                            return true;
                        }
                    }
                }
            }
            // Any other case means a full pass over all slides, marked by an index of -1.
            oneFontSettings.IsFullSlides = true;
            uniqueSlideIndex = -1;
            return false;
        }

        /// <summary>
        /// Handles any shape that is not SmartArt, a table, a chart or a group.
        /// </summary>
        private static void OneFontInRegularShape(OneFontSettings oneFontSettings, PowerPoint.Shape shape)
        {
            // code for normal shapes
            if (shape.HasTextFrame())
            {
                // An empty text frame that resizes its shape to fit the text is left untouched.
                // Other empty text frames are still converted.
                if (!shape.HasText() && shape.TextFrame2.AutoSize == MsoAutoSize.msoAutoSizeShapeToFitText)
                    return;

                DoUpdateFont(oneFontSettings, shape.TextFrame2.TextRange, shape);
            }
        }

        /// <summary>
        /// Claims every group, even when no item is changed. The group shape itself is passed on,
        /// so a selection or title check applies to the whole group.
        /// </summary>
        private static bool OneFontInGroups(OneFontSettings oneFontSettings, PowerPoint.Shape shape)
        {
            if (!shape.IsGroup())
                return false;
            // code for group shapes
            for (var i = 1; i <= shape.GroupItems.Count; i++)
            {
                // In selection or fix-once mode only items with text count as occurrences. In full
                // conversion, empty text frames are converted too.
                if (shape.GroupItems[i].HasText() ||
                    (shape.GroupItems[i].HasTextFrame() && !oneFontSettings.InSelectionMode && !oneFontSettings.FixOnce))
                {
                    // force font reset in group objects, even blank,
                    // because the reset font flag used in MS PowerPoint
                    // does not work in group objects too.

                    DoUpdateFont(oneFontSettings, shape.GroupItems[i].TextFrame.TextRange, shape);
                }
            }

            return true;
        }

        /// <summary>
        /// Converts the fonts of the four possible axes, each series' data labels, the title and
        /// the legend. Errors reading or writing labels, titles and legends are ignored so the rest
        /// of the chart is still processed.
        /// </summary>
        private static bool OneFontInCharts(OneFontSettings oneFontSettings, PowerPoint.Shape shape)
        {
            if (!shape.IsChart())
                return false;

            OneFontInChartsAxes(oneFontSettings, shape, PowerPoint.XlAxisType.xlCategory, PowerPoint.XlAxisGroup.xlPrimary);
            OneFontInChartsAxes(oneFontSettings, shape, PowerPoint.XlAxisType.xlValue, PowerPoint.XlAxisGroup.xlPrimary);
            OneFontInChartsAxes(oneFontSettings, shape, PowerPoint.XlAxisType.xlCategory, PowerPoint.XlAxisGroup.xlSecondary);
            OneFontInChartsAxes(oneFontSettings, shape, PowerPoint.XlAxisType.xlValue, PowerPoint.XlAxisGroup.xlSecondary);


            // SeriesCollection is re-queried on each pass. Data labels are handled label by label
            // through their TextRange2 font.
            for (var index = 1; index <= shape.Chart.SeriesCollection().Count; index++)
            {
                PowerPoint.Series oSeries = shape.Chart.SeriesCollection(index);
                bool hasDataLabels = false;
                try
                {
                    // A series whose HasDataLabels cannot be read is treated as having no labels.
                    hasDataLabels = oSeries.HasDataLabels;
                }
                catch (Exception ex)
                {

                }

                if (hasDataLabels)
                {
                    PowerPoint.DataLabels orChartDataLabels = oSeries.DataLabels();
                    for (int index2 = 1; index2 <= orChartDataLabels.Count; index2++)
                    {
                        PowerPoint.DataLabel orChartDataLabel = oSeries.DataLabels(index2);
                        try
                        {
                            DoUpdateFont(oneFontSettings, orChartDataLabel.Format.TextFrame2.TextRange, shape);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }

            if (shape.Chart.HasTitle)
            {
                try
                {
                    DoUpdateFont(oneFontSettings, shape.Chart.ChartTitle.Format.TextFrame2.TextRange, shape);
                }
                catch (Exception ex)
                {
                }
            }

            if (shape.Chart.HasLegend)
            {
                try
                {
                    DoUpdateFont(oneFontSettings, shape.Chart.Legend.Format.TextFrame2.TextRange, shape);
                }
                catch (Exception ex)
                {
                }
            }

            return true;
        }

        /// <summary>
        /// Tick labels and the axis title go through ChartFont, which has only a Name to set, so
        /// they use the axis-specific helpers rather than DoUpdateFont.
        /// </summary>
        private static void OneFontInChartsAxes(OneFontSettings oneFontSettings, PowerPoint.Shape shape, PowerPoint.XlAxisType xlAxisType, PowerPoint.XlAxisGroup xlAxisGroup)
        {
            // HasAxis reports whether this axis exists. Axes() is called only for an existing
            // axis.
            if (!(bool)shape.Chart.HasAxis[xlAxisType, xlAxisGroup])
                return;

            // Errors on tick labels are ignored. Errors on the axis title reach the per-shape
            // catch in the slide loop.
            var axes = shape.Chart.Axes(xlAxisType, xlAxisGroup);
            try
            {
                DoUpdateFontForAxesTickLabels(oneFontSettings, axes.TickLabels.Font, axes.TickLabels);
            }
            catch (Exception ex)
            {
            }

            if (axes.HasTitle)
            {
                DoUpdateFontForAxesTitle(oneFontSettings, axes.AxisTitle.Font, axes.AxisTitle);
            }
        }

        /// <summary>
        /// Visits every row and column position and converts each cell shape that has a text frame.
        /// The table shape is passed on for selection and title checks.
        /// </summary>
        private static bool OneFontInTables(OneFontSettings oneFontSettings, PowerPoint.Shape shape)
        {
            if (!shape.IsTable())
                return false;

            for (var row = 1; row <= shape.Table.Rows.Count; row++)
            {
                for (var column = 1; column <= shape.Table.Columns.Count; column++)
                {
                    if (shape.Table.Cell(row, column).Shape.HasTextFrame())
                        DoUpdateFont(oneFontSettings, shape.Table.Cell(row, column).Shape.TextFrame.TextRange, shape);
                }
            }

            return true;
        }

        /// <summary>
        /// AllNodes includes nested nodes, so every level of the diagram is converted. The SmartArt
        /// shape is passed on for selection.
        /// </summary>
        private static bool OneFontInSmartArt(OneFontSettings oneFontSettings, PowerPoint.Shape shape)
        {
            if (!shape.IsSmartArt())
                return false;

            for (var index = 1; index <= shape.SmartArt.AllNodes.Count; index++)
            {
                var node = shape.SmartArt.AllNodes[index];
                DoUpdateFont(oneFontSettings, node.TextFrame2.TextRange, shape);
            }

            return true;
        }

        /// <summary>
        /// Both TextRange overloads only extract the font, so every text kind follows the same
        /// rules.
        /// </summary>
        private static void DoUpdateFont(OneFontSettings oneFontSettings, PowerPoint.TextRange textRange, PowerPoint.Shape shape)
        {
            DoUpdateFont(oneFontSettings, textRange.Font, shape);
        }

        private static void DoUpdateFont(OneFontSettings oneFontSettings, Microsoft.Office.Core.TextRange2 textRange, PowerPoint.Shape shape)
        {
            DoUpdateFont(oneFontSettings, textRange.Font, shape);
        }

        /// <summary>
        /// Applies the mode rules to one font. Fonts that CanUpdateFont refuses are ignored.
        /// Selection mode, or fix-once on a slide that is not the active one, selects the shape
        /// instead of changing it. Fix-once on the active slide converts only the matching
        /// occurrence. Full conversion converts every accepted font.
        /// </summary>
        private static void DoUpdateFont(OneFontSettings oneFontSettings, Font2 font, PowerPoint.Shape shape)
        {
            var fontName = font.Name;

            if (!CanUpdateFont(fontName, oneFontSettings))
                return;

            if (oneFontSettings.InSelectionMode ||
                (oneFontSettings.FixOnce && oneFontSettings.SlideIndex != SlideManager.Instance.ActiveSlideIndex))
            {
                SelectShape(oneFontSettings, shape);
                return;
            }
            else if (oneFontSettings.FixOnce)
            {
                // The counter moves only for fonts that CanUpdateFont accepts, so it numbers the
                // same occurrences that GetIndexes counted.
                oneFontSettings.CurrentIndex++;
                if (oneFontSettings.IsIndex)
                {
                    // A single fix keeps title shapes on the heading theme font and sends
                    // everything else to the body theme font.
                    if (shape.IsTitle())
                    {
                        if (!UpdateFontNames(font, "+mj-lt"))
                            return;
                    }
                    else
                    {
                        if (!UpdateFontNames(font, "+mn-lt"))
                            return;
                    }

                    // A change is counted only if UpdateFontNames reports that some name actually
                    // differs from before.
                    oneFontSettings.ElementUpdater.AddElementChanged(1);
                    oneFontSettings.FixOnceDone = true;
                }
            }
            else
            {
                // Full conversion sends every accepted font, titles included, to the body theme
                // font.
                if (!UpdateFontNames(font, "+mn-lt")) //lt one
                    return;

                oneFontSettings.ElementUpdater.AddElementChanged(1);
            }
        }

        /// <summary>
        /// Same rules as the Font2 overload, for the PowerPoint.Font returned by
        /// TextFrame.TextRange in tables and groups.
        /// </summary>
        private static void DoUpdateFont(OneFontSettings oneFontSettings, PowerPoint.Font font, PowerPoint.Shape shape)
        {
            var fontName = font.Name;

            if (!CanUpdateFont(fontName, oneFontSettings))
                return;

            if (oneFontSettings.InSelectionMode ||
                (oneFontSettings.FixOnce && oneFontSettings.SlideIndex != SlideManager.Instance.ActiveSlideIndex))
            {
                SelectShape(oneFontSettings, shape);
                return;
            }
            else if (oneFontSettings.FixOnce)
            {
                oneFontSettings.CurrentIndex++;
                if (oneFontSettings.IsIndex)
                {
                    if (shape.IsTitle())
                    {
                        if (!UpdateFontNames(font, "+mj-lt"))
                            return;
                    }
                    else
                    {
                        if (!UpdateFontNames(font, "+mn-lt"))
                            return;
                    }

                    oneFontSettings.ElementUpdater.AddElementChanged(1);
                    oneFontSettings.FixOnceDone = true;
                }
            }
            else
            {
                if (!UpdateFontNames(font, "+mn-lt")) //lt one
                    return;

                oneFontSettings.ElementUpdater.AddElementChanged(1);
            }
        }

        /// <summary>
        /// Saves all five script-specific font names, writes the target into each, and reads them
        /// back. It returns false when every name reads the same as before, so callers can skip
        /// counting a change.
        /// </summary>
        private static bool UpdateFontNames(PowerPoint.Font font, string targetFontName)
        {
            string fontName = font.Name;
            string fontNameAscii = font.NameAscii;
            string fontNameComplexScript = font.NameComplexScript;
            string fontNameFarEast = font.NameFarEast;
            string fontNameOther = font.NameOther;

            font.Name = targetFontName;
            font.NameAscii = targetFontName;
            font.NameComplexScript = targetFontName;
            font.NameFarEast = targetFontName;
            font.NameOther = targetFontName;
            return (font.Name != fontName ||
                font.NameAscii != fontNameAscii ||
                font.NameComplexScript != fontNameComplexScript ||
                font.NameFarEast != fontNameFarEast ||
                font.NameOther != fontNameOther);
        }

        /// <summary>
        /// Same five-name write and read-back comparison as the PowerPoint.Font overload, applied
        /// to Font2.
        /// </summary>
        private static bool UpdateFontNames(Font2 font, string targetFontName)
        {
            string fontName = font.Name;
            string fontNameAscii = font.NameAscii;
            string fontNameComplexScript = font.NameComplexScript;
            string fontNameFarEast = font.NameFarEast;
            string fontNameOther = font.NameOther;

            font.Name = targetFontName;
            font.NameAscii = targetFontName;
            font.NameComplexScript = targetFontName;
            font.NameFarEast = targetFontName;
            font.NameOther = targetFontName;
            return (font.Name != fontName ||
                font.NameAscii != fontNameAscii ||
                font.NameComplexScript != fontNameComplexScript ||
                font.NameFarEast != fontNameFarEast ||
                font.NameOther != fontNameOther);
        }

        /// <summary>
        /// A ChartFont has no per-script names and no read-back here, so callers always count a
        /// change after calling it.
        /// </summary>
        private static void UpdateFontNames(PowerPoint.ChartFont chartFont, string targetFontName)
        {
            chartFont.Name = targetFontName;
        }

        /// <summary>
        /// Counts one matching occurrence. At the targeted one it moves to that slide, selects and
        /// shows the shape, and sets SelectionDone, which stops the slide loop at the next shape.
        /// </summary>
        private static void SelectShape(OneFontSettings oneFontSettings, PowerPoint.Shape shape)
        {
            oneFontSettings.CurrentIndex++;
            if (oneFontSettings.IsIndex)
            {
                PresentationManager.Instance.GoToSlide(oneFontSettings.SlideIndex, false, false);
                SlideManager.Instance.SelectAndDisplayShape(shape);
                oneFontSettings.SelectionDone = true;
            }
        }

        /// <summary>
        /// The title is selected in selection mode, or in fix-once mode when the slide is not the
        /// active one. In the fix-once case it is then also converted, so a title off the active
        /// slide is both selected and fixed.
        /// </summary>
        private static void DoUpdateFontForAxesTitle(OneFontSettings oneFontSettings, PowerPoint.ChartFont chartFont, PowerPoint.AxisTitle axisTitle)
        {
            bool shouldSelect = false;
            bool shouldfixOnce = false;

            DoUpdateFontForAxes(oneFontSettings, chartFont, ref shouldSelect, ref shouldfixOnce);

            if (shouldSelect || (shouldfixOnce && oneFontSettings.SlideIndex != SlideManager.Instance.ActiveSlideIndex))
            {
                PresentationManager.Instance.GoToSlide(oneFontSettings.SlideIndex, false, false);
                axisTitle.Select();
                oneFontSettings.SelectionDone = true;
            }

            if (shouldfixOnce)
            {
                UpdateFontNames(chartFont, "+mn-lt");
                oneFontSettings.ElementUpdater.AddElementChanged(1);
                oneFontSettings.FixOnceDone = true;
            }
        }

        /// <summary>
        /// Tick labels are selected only in selection mode. In fix-once mode they are converted
        /// whatever slide is active.
        /// </summary>
        private static void DoUpdateFontForAxesTickLabels(OneFontSettings oneFontSettings, PowerPoint.ChartFont chartFont, PowerPoint.TickLabels tickLabels)
        {
            bool shouldSelect = false;
            bool shouldFixOnce = false;

            DoUpdateFontForAxes(oneFontSettings, chartFont, ref shouldSelect, ref shouldFixOnce);

            if (shouldSelect)
            {
                PresentationManager.Instance.GoToSlide(oneFontSettings.SlideIndex, false, false);
                tickLabels.Select();
                oneFontSettings.SelectionDone = true;
            }

            if (shouldFixOnce)
            {
                UpdateFontNames(chartFont, "+mn-lt");
                oneFontSettings.ElementUpdater.AddElementChanged(1);
                oneFontSettings.FixOnceDone = true;
            }
        }

        /// <summary>
        /// Moves the occurrence counter and raises the select or fix flag at the targeted
        /// occurrence. In full conversion it sends the axis font straight to the body theme font
        /// and counts the change.
        /// </summary>
        private static void DoUpdateFontForAxes(OneFontSettings oneFontSettings, PowerPoint.ChartFont chartFont, ref bool shouldSelect, ref bool shouldFixOnce)
        {
            if (CanUpdateFont(chartFont.Name, oneFontSettings))
            {
                if (oneFontSettings.InSelectionMode)
                {
                    oneFontSettings.CurrentIndex++;
                    if (oneFontSettings.IsIndex)
                    {
                        shouldSelect = true;
                    }
                }
                else if (oneFontSettings.FixOnce)
                {
                    oneFontSettings.CurrentIndex++;
                    if (oneFontSettings.IsIndex)
                    {
                        shouldFixOnce = true;
                    }
                }
                else
                {
                    UpdateFontNames(chartFont, "+mn-lt");
                    oneFontSettings.ElementUpdater.AddElementChanged(1);
                }
            }
        }

        /// <summary>
        /// Refuses the heading and body theme fonts of the current slide, and the two theme tokens.
        /// An empty FontToUpdate then accepts any other font. Otherwise the name must match
        /// exactly: with FontToUpdate "X", "X" passes and "Y" is refused.
        /// </summary>
        private static bool CanUpdateFont(string fontName,  OneFontSettings oneFontSettings)
        {
            if (fontName == ConstantsPpt.Instance.FontHelper.GetThemeFontTitleLatin(oneFontSettings.SlideIndex) ||
                fontName == ConstantsPpt.Instance.FontHelper.GetThemeFontBodyLatin(oneFontSettings.SlideIndex) ||
                (fontName == "+mj-lt" || fontName == "+mn-lt"))
                return false;
            if (fontName == "+mn-lt")
                return false;

            return (string.IsNullOrEmpty(oneFontSettings.FontToUpdate) || fontName == oneFontSettings.FontToUpdate);
        }

        /// <summary>
        /// Runs a selection pass for the occurrence number held in Current. The counter starts at 0
        /// so the first accepted font is occurrence 1.
        /// </summary>
        public void SetFocus(PuMultipleFonts puMultipleFonts, out bool hardRefreshSetFocusNeeded)
        {
            var oneFontSettings = new OneFontSettings(puMultipleFonts.PuFont.Name, true, false)
            {
                CurrentIndex = 0,
                SpecifiedShapeIndex = puMultipleFonts.Current,
            };
            // A full-slide retry inside DoExecuteOneFont is reported to the caller as a need for a
            // hard refresh.
            DoExecuteOneFont(oneFontSettings, out bool hardRefreshNeeded);
            hardRefreshSetFocusNeeded = hardRefreshNeeded;
        }

        /// <summary>
        /// Removes one use of the fixed font from the slide that GetIndexes chose, then rebuilds
        /// the list, so the view changes without a rescan. Always returns false.
        /// </summary>
        public bool RefreshAfterFixOnce(OneFontSettings oneFontSettings)
        {
            if (_oneFontParameters.ShapeFonts.TryGetValue(oneFontSettings.FontToUpdate, out Dictionary<int, PuSlideCleanElement> sces))
            {
                if (sces.TryGetValue(oneFontSettings.UniqueSlideIndex, out PuSlideCleanElement sce))
                {
                    // One use on that slide has been fixed. When the slide's count reaches zero,
                    // the slide's entry is removed, and the font's entry once no slide uses it.
                    sce.Count--;
                    // For example, a count of 2 drops to 1 and the slide stays. A count of 1 drops
                    // to 0, so the slide entry goes, and if that was the last slide the font
                    // leaves the list.
                    if (sce.Count == 0)
                    {
                        sces.Remove(oneFontSettings.UniqueSlideIndex);
                        if (sces.Count == 0)
                            _oneFontParameters.ShapeFonts.Remove(oneFontSettings.FontToUpdate);
                    }
                }
            }

            UpdateNonThemeFontsUsed();
            return false;
        }

        #endregion Command implementation
    }
}
