/*
 * Finds text whose font is not the slide's theme font and either points the user to one occurrence
 * or replaces fonts with the theme font. Initialize scans every slide into a per-font, per-slide
 * map and turns it into the sorted list the view binds to. Execution takes a settings object whose
 * action selects focusing one occurrence, fixing one, fixing all of one font, or filling every
 * non-theme font. Slides and shapes are then walked by kind (SmartArt, table, chart, group, plain
 * text shape) down to single font runs, where ExecuteFontUpdate selects or rewrites. Initialize
 * must run before execution or RefreshAfterFixOnce, because both read the map it builds.
 */
using ZaltaVan.Model;
using SydaRel.Model.Clean;
using SydaRel.Model.Clean.Cleaner;
using SydaRel.Model.Clean.Cleaner.Font;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;

using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Common;

using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;

using System;
using System.Collections.Generic;
using System.Linq;

using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.ViewModels.Clean.Cleaner
{
    /// <summary>
    /// View model for the inconsistent-fonts cleaner; it holds the font map across calls, so a fix
    /// and the later refresh must use the same instance.
    /// </summary>
    internal class InconsistentFontsViewModel : MainViewModel
    {
        private readonly IAllSlideCheckerHelper _allSlideCheckerHelper;
        private readonly IFontManager _fontManager;
        private readonly IPresentationHelper _presentationHelper;
        private readonly ISlideHelper _slideHelper;
        private readonly IThemeFontManager _themeFontManager;
        private readonly IOfficeUndoService _undoService;
        private readonly IPptApplication _pptApplication;

        /// <summary>
        /// Map from font name to a dictionary keyed by slide index whose values carry a per-slide
        /// occurrence Count; it stays null until Initialize creates it.
        /// </summary>
        private PuSlideCleanerElementsByFonts _slideCleanerElementsByFonts;

        /// <summary>
        /// Starts as an empty list so that HasNonThemeFontUsed and the Current lookup in
        /// UpdateNonThemeFontsUsed work before the first scan.
        /// </summary>
        private List<PuInconsistentFonts> _nonThemeFontsUsed = new List<PuInconsistentFonts>();

        public InconsistentFontsViewModel(IPptApplication pptApplication, IOfficeUndoService undoService, IAllSlideCheckerHelper allSlideCheckerHelper, ISlideHelper slideHelper, IPresentationHelper presentationHelper, IFontManager fontManager, IThemeFontManager themeFontManager)
        {
            this._pptApplication = pptApplication;
            this._undoService = undoService;
            this._allSlideCheckerHelper = allSlideCheckerHelper;
            this._slideHelper = slideHelper;
            this._presentationHelper = presentationHelper;
            this._fontManager = fontManager;
            this._themeFontManager = themeFontManager;
        }

        /// <summary>
        /// Label passed to the slide checker's Notify after a fix-all run.
        /// </summary>
        internal static string InconsistentFontsFeatureName => Translations.CLEAN_FONTS_PROPER_CASE;

        public List<PuInconsistentFonts> NonThemeFontsUsed
        {
            get
            {
                return _nonThemeFontsUsed;
            }
            set
            {
                this.SetProperty(ref _nonThemeFontsUsed, value, "NonThemeFontsUsed");
            }
        }

        /// <summary>
        /// Computed and without its own setter, so UpdateNonThemeFontsUsed raises its change
        /// notification explicitly.
        /// </summary>
        public bool HasNonThemeFontUsed => NonThemeFontsUsed.Count > 0;
        public string ThemeFontHeadings => ConstantsPpt.Instance.FontHelper.ThemeFontTitleLatin.Name;
        public string ThemeFontBody => ConstantsPpt.Instance.FontHelper.ThemeFontBodyLatin.Name;

        /// <summary>
        /// Rebuilds the font map from scratch on every call, so occurrences that were removed since
        /// the last scan disappear.
        /// </summary>
        internal void Initialize()
        {
            var slideCount = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
            _slideCleanerElementsByFonts = new PuSlideCleanerElementsByFonts();
            for (var slideIndex = 1; slideIndex <= slideCount; slideIndex++)
            {
                // A failure on one slide is logged and reported as a warning for that slide index,
                // and scanning goes on with the next slide; fonts already collected from that
                // slide stay in the map.
                try
                {
                    Microsoft.Office.Interop.PowerPoint.Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];
                    for (var j = 1; j <= slide.Shapes.Count; j++)
                    {
                        Microsoft.Office.Interop.PowerPoint.Shape shape = slide.Shapes[j];
                        // The font manager adds this shape's fonts to the shared map under the
                        // given slide index.
                        _fontManager.GetFonts(slideIndex, shape, _slideCleanerElementsByFonts);
                    }
                }
                catch (Exception exception)
                {
                    _allSlideCheckerHelper.GetWarnNotification(CleanerManager.CleanManagerFeatureName, slideIndex);
                    LogHelper.Error(exception);
                }
            }

            UpdateNonThemeFontsUsed();
        }

        /// <summary>
        /// Turns the font map into the bound list and notifies the view.
        /// </summary>
        private void UpdateNonThemeFontsUsed()
        {
            if (_slideCleanerElementsByFonts.Count > 0)
            {
                // Each map entry becomes one row: Count is summed over slides (Arial with Count 3
                // on slide 2 and Count 1 on slide 5 gives 4). Current keeps the old row's value,
                // or 1 for a new font, but never exceeds the new total (old Current 4 with a new
                // total of 3 gives 3).
                var puInconsistentFonts = _slideCleanerElementsByFonts.Items.Select(kvp =>
                {
                    return new PuInconsistentFonts
                    {
                        PuFont = new PuFont(kvp.Key)
                        {
                            Count = kvp.Value.Sum(x => x.Value.Count)
                        },

                        IsHeadingsThemeFont = IsTitleThemeFont(kvp),
                        IsBodyThemeFont = IsBodyThemeFont(kvp),
                        SlideCleanerElements = kvp.Value,
                        Current = Math.Min(NonThemeFontsUsed.FirstOrDefault(x => x.PuFont.Name == kvp.Key)?.Current ?? 1,
                            kvp.Value.Sum(x => x.Value.Count))
                    };
                });

                // The right-hand side, Select included, is fully evaluated before the assignment,
                // so the Current lookup still reads the previous list. Only fonts that are both a
                // headings and a body theme font are dropped; the rest are ordered by display
                // name.
                NonThemeFontsUsed = puInconsistentFonts
                    .Where(f => !f.IsHeadingsThemeFont || !f.IsBodyThemeFont)
                    .OrderBy(f => f.PuFont.DisplayName).ToList();
            }
            else
            {
                // An empty map yields an empty list, which makes HasNonThemeFontUsed false.
                NonThemeFontsUsed = new List<PuInconsistentFonts>();
            }

            RaisePropertyChangedMvvmLight(nameof(NonThemeFontsUsed));
            RaisePropertyChangedMvvmLight(nameof(HasNonThemeFontUsed));
        }
        /// <summary>
        /// True when the font is the headings theme font on at least one slide where it appears;
        /// the check is made per slide index, so one slide is enough.
        /// </summary>
        private bool IsTitleThemeFont(KeyValuePair<string, Dictionary<int, PuSlideCleanerElement>> kvp)
        {
            return kvp.Value.Any(
                sce => _themeFontManager.IsThemeFont(kvp.Key, ThemeFontType.Headings, sce.Value.SlideIndex));
        }

        /// <summary>
        /// Same per-slide rule as IsTitleThemeFont, checked against the body theme font.
        /// </summary>
        private bool IsBodyThemeFont(KeyValuePair<string, Dictionary<int, PuSlideCleanerElement>> kvp)
        {
            return kvp.Value.Any(
                sce => _themeFontManager.IsThemeFont(kvp.Key, ThemeFontType.Body, sce.Value.SlideIndex));
        }

        /// <summary>
        /// Entry point for callers that do not need the hard-refresh flag.
        /// </summary>
        internal void ExecuteInconsistentFonts(InconsistentFontsSettings inconsistentFontsSettings)
        {
            DoExecuteInconsistentFonts(inconsistentFontsSettings, out var _);
        }

        /// <summary>
        /// Sets hardRefreshNeeded to true when the narrowed pass did not finish and the whole deck
        /// had to be walked, or when an exception occurred.
        /// </summary>
        internal void DoExecuteInconsistentFonts(InconsistentFontsSettings inconsistentFontsSettings, out bool hardRefreshNeeded)
        {
            try
            {
                // Prefix for progress text. Fix-one and fix-all share the same text, and an action
                // not listed gets an empty string.
                var message = inconsistentFontsSettings.Action switch
                {
                    InconsistentFontsAction.SetFocus => string.Format(Translations.SEARCHING_SHAPE_WITH_FONT_X_ON_SLIDE,
                        inconsistentFontsSettings.FontToUpdate),
                    InconsistentFontsAction.FixSingleOccurrence => string.Format(Translations.CONVERTING_X_TO_THEME_FONT_ON_SLIDE,
                        inconsistentFontsSettings.FontToUpdate),
                    InconsistentFontsAction.FixAllOccurrences => string.Format(Translations.CONVERTING_X_TO_THEME_FONT_ON_SLIDE,
                        inconsistentFontsSettings.FontToUpdate),
                    InconsistentFontsAction.FillAllWithThemeFont => Translations.CONVERTING_FONTS_TO_THEME_ON_SLIDE,
                    _ => string.Empty
                };

                // Reset on every run so that per-slide change counts from an earlier run are not
                // carried over.
                inconsistentFontsSettings.CleanElements = new Dictionary<int, CleanElement>();
                var slideIndexStart = 1;
                var slideIndexEnd = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count;
                // For focus and fix-one, the target occurrence's slide is located up front so only
                // that slide is walked; otherwise the range covers the whole deck.
                if (GetUniqueSlideIndex(inconsistentFontsSettings, out var uniqueSlideIndex))
                {
                    slideIndexStart = uniqueSlideIndex;
                    slideIndexEnd = uniqueSlideIndex;
                }

                // Focus without a located occurrence stops here, before any undo transaction is
                // opened or any slide is touched.
                if (inconsistentFontsSettings.Action ==  InconsistentFontsAction.SetFocus && uniqueSlideIndex == -1)
                {
                    hardRefreshNeeded = false;
                    return;
                }

                // All changes, including those of the fallback pass, run inside one transaction
                // from the undo service, labelled by action.
                using (var undoEntriesTransaction = _undoService.GetUndoEntriesTransaction(UndoMessageManager.GetInconsistentFontsUndoMessage(inconsistentFontsSettings.Action), true))
                {
                    // False only for focus or fix-one when the target was not reached. The whole
                    // deck is then walked again without clearing CleanElements; the new pass
                    // replaces each slide's entry.
                    if (!DoExecuteInconsistentFontsOnSlides(inconsistentFontsSettings, slideIndexStart, slideIndexEnd, message))
                    {
                        hardRefreshNeeded = true;
                        DoExecuteInconsistentFontsOnSlides(inconsistentFontsSettings, 1, ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count, message);
                        return;
                    }
                    hardRefreshNeeded = false;
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                hardRefreshNeeded = true;
            }
        }

        /// <summary>
        /// Returns whether the requested work is complete: for focus and fix-one that is the
        /// settings' IsDone flag, and for the other actions it is always true.
        /// </summary>
        private bool DoExecuteInconsistentFontsOnSlides(InconsistentFontsSettings inconsistentFontsSettings, int slideIndexStart, int slideIndexEnd, string message)
        {
            for (var slideIndex = slideIndexStart; slideIndex <= slideIndexEnd; slideIndex++)
            {
                // Per-slide progress appears only when more than one slide is in range.
                if (slideIndexStart != slideIndexEnd)
                {
                    ProgressManager.Update($"{message} {slideIndex}/{slideIndexEnd}");
                }

                // Each slide in range gets a fresh CleanElement, which the font helpers below
                // index by slide number.
                var cleanElement = new CleanElement(slideIndex);
                inconsistentFontsSettings.CleanElements[slideIndex] = cleanElement;

                Microsoft.Office.Interop.PowerPoint.Slide slide = ConstantsPpt.Instance.Application.ActivePresentation.Slides[slideIndex];

                for (var j = 1; j <= slide.Shapes.Count; j++)
                {
                    try
                    {
                        // Stops as soon as a single-occurrence action has finished, returning
                        // before the fix-all notification below. The check runs once per shape, so
                        // a slide without shapes never reaches it.
                        if (inconsistentFontsSettings.IsDone)
                        {
                            return true;
                        }

                        Microsoft.Office.Interop.PowerPoint.Shape shape = slide.Shapes[j];

                        // The first matching kind handles the shape and the rest are skipped; the
                        // plain text-frame case is the fallback.
                        if (InconsistentFontsInSmartArt(slideIndex, inconsistentFontsSettings, shape))
                        {
                            continue;
                        }

                        if (InconsistentFontsInTables(slideIndex, inconsistentFontsSettings, shape))
                        {
                            continue;
                        }

                        if (InconsistentFontsInCharts(slideIndex, inconsistentFontsSettings, shape))
                        {
                            continue;
                        }

                        if (InconsistentFontsInGroups(slideIndex, inconsistentFontsSettings, shape))
                        {
                            continue;
                        }

                        InconsistentFontsInRegularShape(slideIndex, inconsistentFontsSettings, shape);
                    }
                    catch (Exception exception)
                    {
                        // A failing shape is logged and the walk moves on to the next shape.
                        LogHelper.Error(exception);
                    }
                }
            }

            if (inconsistentFontsSettings.Action == InconsistentFontsAction.FixAllOccurrences)
            {
                // Only fix-all reports per-slide change counts to the slide checker.
                _allSlideCheckerHelper.Notify(InconsistentFontsFeatureName, inconsistentFontsSettings.CleanElements.Values.ToList());
            }

            if (inconsistentFontsSettings.Action == InconsistentFontsAction.SetFocus || inconsistentFontsSettings.Action == InconsistentFontsAction.FixSingleOccurrence)
            {
                return inconsistentFontsSettings.IsDone;
            }

            return true;
        }

        /// <summary>
        /// Converts the 1-based SpecifiedShapeIndex, counted across the deck in slide order, into a
        /// slide number. For example, Arial with Count 2 on slide 2 and Count 3 on slide 4, and
        /// SpecifiedShapeIndex 4, gives slide 4 and SpecifiedShapeSlideIndex 2.
        /// </summary>
        private bool GetUniqueSlideIndex(InconsistentFontsSettings inconsistentFontsSettings, out int uniqueSlideIndex)
        {
            if ((inconsistentFontsSettings.Action == InconsistentFontsAction.SetFocus || 
                 inconsistentFontsSettings.Action == InconsistentFontsAction.FixSingleOccurrence) && 
                _slideCleanerElementsByFonts.TryGetValue(inconsistentFontsSettings.FontToUpdate, out var slideCleanerElements))
            {
                var shapeIndex = 0;
                foreach (var slideCleanerElement in slideCleanerElements.Values.OrderBy(x => x.SlideIndex))
                {
                    for (var index = 0; index < slideCleanerElement.Count; index++)
                    {
                        shapeIndex++;
                        if (inconsistentFontsSettings.SpecifiedShapeIndex == shapeIndex)
                        {
                            uniqueSlideIndex = slideCleanerElement.SlideIndex;
                            inconsistentFontsSettings.SpecifiedShapeSlideIndex = index + 1;
                            inconsistentFontsSettings.IsFullSlides = false;
                            return true;
                        }
                    }
                }
            }

            // Any other action, a font missing from the map, or an index past the total falls
            // through to a full-deck walk with -1.
            inconsistentFontsSettings.IsFullSlides = true;
            uniqueSlideIndex = -1;
            return false;
        }

        /// <summary>
        /// Only shapes with a text frame are touched, through the TextFrame2 text range.
        /// </summary>
        private void InconsistentFontsInRegularShape(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (shape.HasTextFrame())
            {
                DoUpdateFont(slideIndex, inconsistentFontsSettings, shape.TextFrame2.TextRange, shape);
            }
        }

        /// <summary>
        /// Returns true for every group, even one with no text, so a group never reaches the
        /// plain-shape handling. Each item is passed as the shape, so its own theme font type is
        /// used.
        /// </summary>
        private bool InconsistentFontsInGroups(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (!shape.IsGroup())
            {
                return false;
            }

            var group = shape.GroupItems;

            for (var i = 1; i <= shape.GroupItems.Count; i++)
            {
                var groupShape = group[i];

                if (groupShape.HasTextFrame())
                {
                    DoUpdateFont(slideIndex, inconsistentFontsSettings, groupShape.TextFrame.TextRange, groupShape);
                }
            }

            return true;
        }

        /// <summary>
        /// Each handled chart part passes the chart shape, so the theme font type used is the chart
        /// shape's own.
        /// </summary>
        private bool InconsistentFontsInCharts(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (!shape.IsChart())
            {
                return false;
            }

            InconsistentFontsInChartsAxes(slideIndex, inconsistentFontsSettings, shape,
                Microsoft.Office.Interop.PowerPoint.XlAxisType.xlCategory,
                Microsoft.Office.Interop.PowerPoint.XlAxisGroup.xlPrimary);
            InconsistentFontsInChartsAxes(slideIndex, inconsistentFontsSettings, shape,
                Microsoft.Office.Interop.PowerPoint.XlAxisType.xlValue,
                Microsoft.Office.Interop.PowerPoint.XlAxisGroup.xlPrimary);

            // Only second agroup if diagram contains a secondary axes (most don't).
            InconsistentFontsInChartsAxes(slideIndex, inconsistentFontsSettings, shape,
                Microsoft.Office.Interop.PowerPoint.XlAxisType.xlCategory,
                Microsoft.Office.Interop.PowerPoint.XlAxisGroup.xlSecondary);
            InconsistentFontsInChartsAxes(slideIndex, inconsistentFontsSettings, shape,
                Microsoft.Office.Interop.PowerPoint.XlAxisType.xlValue,
                Microsoft.Office.Interop.PowerPoint.XlAxisGroup.xlSecondary);

            // For each series, data labels are updated only when it reports having them; one label
            // that fails does not stop the rest.
            var series = shape.Chart.SeriesCollection();

            for (var i = 1; i <= series.Count; i++)
            {
                Microsoft.Office.Interop.PowerPoint.Series serie = shape.Chart.SeriesCollection(i);
                var hasDataLabels = false;
                try
                {
                    hasDataLabels = serie.HasDataLabels;
                }
                catch (Exception)
                {
                    //HasDataLabels is not available on some chart types
                }

                if (!hasDataLabels) continue;

                Microsoft.Office.Interop.PowerPoint.DataLabels poDataLabels = serie.DataLabels();

                for (var j = 1; j <= poDataLabels.Count; j++)
                {
                    Microsoft.Office.Interop.PowerPoint.DataLabel poDataLabel = serie.DataLabels(j);
                    try
                    {
                        DoUpdateFont(slideIndex, inconsistentFontsSettings, poDataLabel.Format.TextFrame2.TextRange, shape);
                    }
                    catch (Exception)
                    {
                        //Normal this may fail some time. So use Try/Catch
                    }
                }
            }
            // Title and legend are each updated inside their own try, so one failing part does not
            // stop the other.
            if (shape.Chart.HasTitle)
            {
                try
                {
                    DoUpdateFont(slideIndex, inconsistentFontsSettings, shape.Chart.ChartTitle.Format.TextFrame2.TextRange, shape);
                }
                catch (Exception)
                {
                    //Normal this may fail some time. So use Try/Catch
                }
            }
            if (shape.Chart.HasLegend)
            {
                try
                {
                    DoUpdateFont(slideIndex, inconsistentFontsSettings,  shape.Chart.Legend.Format.TextFrame2.TextRange, shape);
                }
                catch (Exception)
                {
                    //Normal this may fail some time. So use Try/Catch
                }
            }

            return true;
        }

        /// <summary>
        /// Handles one axis given by type and group, and returns at once when the chart lacks it.
        /// </summary>
        private void InconsistentFontsInChartsAxes(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.Shape shape, Microsoft.Office.Interop.PowerPoint.XlAxisType xlAxisType, Microsoft.Office.Interop.PowerPoint.XlAxisGroup xlAxisGroup)
        {
            if (!shape.Chart.HasAxis[xlAxisType, xlAxisGroup])
            {
                return;
            }

            // Read dynamically, so its members are resolved when the program runs.
            dynamic axes = shape.Chart.Axes(xlAxisType, xlAxisGroup);

            try
            {
                DoUpdateFontForAxesTickLabels(slideIndex, inconsistentFontsSettings, axes.TickLabels.Font, axes.TickLabels);
            }
            catch (Exception)
            {
                //Normal this may fail some time. So use Try/Catch
            }

            // Unlike the tick labels, the title update has no try here, so an exception reaches
            // the per-shape catch and the rest of this chart is skipped.
            if (axes.HasTitle)
            {
                DoUpdateFontForAxesTitle(slideIndex, inconsistentFontsSettings, axes.AxisTitle.Font, axes.AxisTitle);
            }
        }

        /// <summary>
        /// Visits every cell by row and column, 1-based, and passes the table shape rather than the
        /// cell shape.
        /// </summary>
        private bool InconsistentFontsInTables(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (!shape.IsTable())
            {
                return false;
            }

            for (var indexRow = 1; indexRow <= shape.Table.Rows.Count; indexRow++)
            {
                for (var indexColumn = 1; indexColumn <= shape.Table.Columns.Count; indexColumn++)
                {
                var cell = shape.Table.Cell(indexRow, indexColumn);

                    if (cell.Shape.HasTextFrame())
                    {
                        DoUpdateFont(slideIndex, inconsistentFontsSettings, cell.Shape.TextFrame.TextRange, shape);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Walks every SmartArt node, nested ones included through AllNodes, using each node's
        /// TextFrame2 range.
        /// </summary>
        private bool InconsistentFontsInSmartArt(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (!shape.IsSmartArt())
            {
                return false;
            }

            for (var j = 1; j <= shape.SmartArt.AllNodes.Count; j++)
            {
                var node = shape.SmartArt.AllNodes[j];
                DoUpdateFont(slideIndex, inconsistentFontsSettings, node.TextFrame2.TextRange, shape);
            }

            return true;
        }

        /// <summary>
        /// Font.Name is null when the range mixes fonts, so the range is split into runs, each with
        /// a single font; Runs() with no arguments returns all runs.
        /// </summary>
        private void DoUpdateFont(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.TextRange textRange, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (textRange.Font.Name == null)
            {
                foreach (Microsoft.Office.Interop.PowerPoint.TextRange run in textRange.Runs())
                {
                    DoUpdateFont(slideIndex, inconsistentFontsSettings, run.Font, shape);
                }

                return;
            }

            DoUpdateFont(slideIndex, inconsistentFontsSettings, textRange.Font, shape);
        }

        /// <summary>
        /// Same rule for TextRange2; get_Runs(-1, -1) asks for all runs.
        /// </summary>
        private void DoUpdateFont(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Core.TextRange2 textRange, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            if (textRange.Font.Name == null)
            {
                foreach (Microsoft.Office.Core.TextRange2 run in textRange.get_Runs(-1, -1))
                {
                    DoUpdateFont(slideIndex, inconsistentFontsSettings, run.Font, shape);
                }

                return;
            }

            DoUpdateFont(slideIndex, inconsistentFontsSettings, textRange.Font, shape);
        }

        /// <summary>
        /// The update is wrapped in a delegate so that ExecuteFontUpdate can decide whether the
        /// font is actually rewritten.
        /// </summary>
        private void DoUpdateFont(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.Font font, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            ExecuteFontUpdate(slideIndex, inconsistentFontsSettings, shape, font.Name, () => TryUpdateFontNames(shape, font));
        }

        private void DoUpdateFont(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Core.Font2 font, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            ExecuteFontUpdate(slideIndex, inconsistentFontsSettings, shape, font.Name, () => TryUpdateFontNames(shape, font));
        }

        /// <summary>
        /// Gate: the font must not already be the theme font for this shape's theme font type on
        /// this slide and must match the requested font, unless the action is fill-all.
        /// </summary>
        private void ExecuteFontUpdate(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.Shape shape, string fontName, Func<bool> updateFontNames)
        {
            if (!CanUpdateFont(slideIndex, fontName, shape.ThemeFontType(), inconsistentFontsSettings))
            {
                return;
            }

            // Focus always selects. Fix-one on a slide other than the active one selects the
            // occurrence instead of changing it, so the user is taken there first.
            if (inconsistentFontsSettings.Action == InconsistentFontsAction.SetFocus ||
                (inconsistentFontsSettings.Action == InconsistentFontsAction.FixSingleOccurrence &&
                 slideIndex != _pptApplication.ActiveWindow2.ActiveSlide.SlideIndex))
            {
                SelectShape(slideIndex, inconsistentFontsSettings, shape);
            }
            else if (inconsistentFontsSettings.Action == InconsistentFontsAction.FixSingleOccurrence)
            {
                // Fix-one on the active slide: the shared counter advances, and only the
                // occurrence it marks is rewritten.
                inconsistentFontsSettings.IncrementIndex();
                if (!inconsistentFontsSettings.IsIndex)
                {
                    return;
                }

                // If the rewrite reports failure, nothing is counted and fix-one is not marked
                // done, so the walk goes on.
                if (!updateFontNames())
                {
                    return;
                }

                inconsistentFontsSettings.CleanElements[slideIndex].AddElementChanged(1);
                inconsistentFontsSettings.SetFixSingleOccurrenceIsDone();
            }
            else if (inconsistentFontsSettings.Action == InconsistentFontsAction.FixAllOccurrences
                     || inconsistentFontsSettings.Action == InconsistentFontsAction.FillAllWithThemeFont)
            {
                if (!updateFontNames())
                {
                    return;
                }

                // Fix-all and fill-all rewrite every occurrence that passes the gate and count one
                // change each.
                inconsistentFontsSettings.CleanElements[slideIndex].AddElementChanged(1);
            }
        }

        private bool TryUpdateFontNames(Microsoft.Office.Interop.PowerPoint.Shape shape, Microsoft.Office.Core.Font2 font)
        {
            // The replacement is the theme font name chosen for this shape.
            return _fontManager.UpdateFontNames(font, shape.ThemeFontName());
        }

        private bool TryUpdateFontNames(Microsoft.Office.Interop.PowerPoint.Shape shape, Microsoft.Office.Interop.PowerPoint.Font font)
        {
            return _fontManager.UpdateFontNames(font, shape.ThemeFontName());
        }

        /// <summary>
        /// Advances the shared counter; only at the target occurrence does it go to the slide,
        /// select the shape and mark focus done.
        /// </summary>
        private void SelectShape(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            inconsistentFontsSettings.IncrementIndex();
            if (!inconsistentFontsSettings.IsIndex)
            {
                return;
            }
            
            _presentationHelper.GoToSlide(slideIndex, false, false);
            _slideHelper.SelectAndDisplayShape(shape);
            inconsistentFontsSettings.SetFocusIsDone();
        }

        /// <summary>
        /// For a fix-one whose target title lies off the active slide, the slide is shown and the
        /// title selected, and the title is still fixed right after.
        /// </summary>
        private void DoUpdateFontForAxesTitle(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.ChartFont chartFont, Microsoft.Office.Interop.PowerPoint.AxisTitle axisTitle)
        {
            var shouldSelect = false;
            var shouldFixOnce = false;
            
            DoUpdateFontForAxes(slideIndex, inconsistentFontsSettings, chartFont, ref shouldSelect, ref shouldFixOnce);
            if (shouldSelect || (shouldFixOnce && slideIndex != _pptApplication.ActiveWindow2.ActiveSlide.SlideIndex))
            {
                _presentationHelper.GoToSlide(slideIndex, false, false);
                axisTitle.Select();
                inconsistentFontsSettings.SetFocusIsDone();
            }

            // Rewrites to the OOXML minor (body) Latin theme font reference.
            if (shouldFixOnce)
            {
                _fontManager.UpdateFontNames(chartFont, "+mn-lt");
                inconsistentFontsSettings.CleanElements[slideIndex].AddElementChanged(1);
                inconsistentFontsSettings.SetFixSingleOccurrenceIsDone();
            }
        }

        /// <summary>
        /// Unlike the axis title, a fix-one here never navigates; the tick labels are only selected
        /// for focus.
        /// </summary>
        private void DoUpdateFontForAxesTickLabels(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.ChartFont chartFont, Microsoft.Office.Interop.PowerPoint.TickLabels tickLabels)
        {
            var shouldSelect = false;
            var shouldFixOnce = false;

            DoUpdateFontForAxes(slideIndex, inconsistentFontsSettings, chartFont, ref shouldSelect, ref shouldFixOnce);
            if (shouldSelect)
            {
                _presentationHelper.GoToSlide(slideIndex, false, false);
                tickLabels.Select();
                inconsistentFontsSettings.SetFocusIsDone();
            }

            if (shouldFixOnce)
            {
                _fontManager.UpdateFontNames(chartFont, "+mn-lt");
                inconsistentFontsSettings.CleanElements[slideIndex].AddElementChanged(1);
                inconsistentFontsSettings.SetFixSingleOccurrenceIsDone();
            }
        }

        /// <summary>
        /// Decides for one chart font: focus and fix-one only raise a flag at the target
        /// occurrence, while the other actions rewrite at once. The gate checks against the
        /// headings theme font.
        /// </summary>
        private void DoUpdateFontForAxes(int slideIndex, InconsistentFontsSettings inconsistentFontsSettings, Microsoft.Office.Interop.PowerPoint.ChartFont chartFont, ref bool shouldSelect, ref bool shouldFixOnce)
        {
            var pSlideIndex = slideIndex;
            if (CanUpdateFont(pSlideIndex, chartFont.Name, ThemeFontType.Headings, inconsistentFontsSettings))
            {
                if (inconsistentFontsSettings.Action == InconsistentFontsAction.SetFocus)
                {
                    inconsistentFontsSettings.IncrementIndex();
                    if (inconsistentFontsSettings.IsIndex)
                    {
                        shouldSelect = true;
                        return;
                    }
                }
                else if (inconsistentFontsSettings.Action == InconsistentFontsAction.FixSingleOccurrence)
                {
                    inconsistentFontsSettings.IncrementIndex();
                    if (inconsistentFontsSettings.IsIndex)
                    {
                        shouldFixOnce = true;
                        return;
                    }
                }

                else
                {
                    _fontManager.UpdateFontNames(chartFont, "+mn-lt");
                    inconsistentFontsSettings.CleanElements[slideIndex].AddElementChanged(1);
                }
            }
        }

        /// <summary>
        /// Fill-all accepts any non-theme font; the other actions also require the name to equal
        /// FontToUpdate.
        /// </summary>
        private bool CanUpdateFont(int slideIndex, string fontName, ThemeFontType themeFontType, InconsistentFontsSettings inconsistentFontsSettings)
        {
            return !_themeFontManager.IsThemeFont(fontName, themeFontType, slideIndex) &&
                   (inconsistentFontsSettings.Action == InconsistentFontsAction.FillAllWithThemeFont || fontName == inconsistentFontsSettings.FontToUpdate);
        }

        /// <summary>
        /// Shows progress, runs the focus pass and passes the refresh flag on to the caller.
        /// </summary>
        public void SetFocus(InconsistentFontsSettings inconsistentFontsSettings, out bool hardRefreshSetFocusNeeded)
        {
            ProgressManager.Update(Translations.INCONSISTENT_FONTS);
            DoExecuteInconsistentFonts(inconsistentFontsSettings, out var hardRefreshNeeded);
            hardRefreshSetFocusNeeded = hardRefreshNeeded;
        }

        /// <summary>
        /// Assumes the fix just made was on the active slide: that slide's count for the font is
        /// lowered by one. The font is dropped from the map once every slide's count is 0; the list
        /// is rebuilt even when nothing matched, and the result is always false.
        /// </summary>
        public bool RefreshAfterFixOnce(InconsistentFontsSettings inconsistentFontsSettings)  {
            if (_slideCleanerElementsByFonts.TryGetValue(inconsistentFontsSettings.FontToUpdate, out var slideCleanerElements) &&
                slideCleanerElements.TryGetValue(_pptApplication.ActiveWindow2.ActiveSlide.SlideIndex, out var slideCleanerElement))
            {
                slideCleanerElement.Count--;

                if (slideCleanerElement.Count == 0 &&
                    slideCleanerElements.Values.All(v => v.Count == 0))
                {
                    _slideCleanerElementsByFonts.Remove(inconsistentFontsSettings.FontToUpdate);
                }
            }

            UpdateNonThemeFontsUsed();

            return false;
        }
    }
}
