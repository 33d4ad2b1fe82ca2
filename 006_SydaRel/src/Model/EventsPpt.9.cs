/*
 * Handles PowerPoint application events for a single shared instance of this partial class, whose
 * constructor calls SubscribeToPptEvents once, when Instance first creates it. Most handlers are
 * empty; the active ones update flags on OfficeGlobals.Instance.PuOfficeApplication, refresh
 * ribbon controls, or hand slide ranges and shapes to the slide and contextual-shape managers.
 * WindowSelectionChange does most of the work: it passes a ribbon gate and a change check, runs
 * startup tasks, stops for free licenses, then handles contextual shapes, tab activation and the
 * shape counter. The fields _exShapeName, _previousViewType, _previousDateTime and _count carry
 * state from one selection event to the next, and every failure is logged or swallowed rather than
 * rethrown.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Managers;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Helpers._Debug;
using DateTime = System.DateTime;
using PuCommon.Model.Logging;

namespace SydaRel.Model
{
    internal partial class EventsPpt : OfficeEvents, IEventsPpt, IOfficeEvents
    {
        /// <summary>
        /// Creates the lock object before any access to Instance, so the double-checked lock there
        /// always has a non-null monitor.
        /// </summary>
        static EventsPpt()
        {
            Lock = new object();
        }

        /// <summary>
        /// Sets the string fields to empty rather than null before subscribing, so the comparisons
        /// in HasSelectionChanged and TryLogViewType start from a known value. The timestamp starts
        /// at construction, so the contextual-shape 100 ms window also applies to the first
        /// selection.
        /// </summary>
        private EventsPpt()
        {
            _previousDateTime = DateTime.Now;
            _exShapeName = string.Empty;
            _previousViewType = string.Empty;

            SubscribeToPptEvents();
        }

        #region Singleton

        public static IEventsPpt Instance
        {
            get
            {
                // Double-checked locking: the outer check avoids taking the lock once the instance
                // exists, and the inner check stops a second thread that waited on the lock from
                // creating another instance.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                            _instance = new EventsPpt();
                    }
                }

                return _instance;
            }
        }

        #endregion

        public override void Initialize(IRibbonUI ribbonTemp)
        {
            // Keeps the ribbon handed over by the host add-in.
            Ribbon = ribbonTemp;
        }

        private void AfterDragDropOnSlide(Slide sld, float x, float y)
        {
        }

        // This is when a new clean presentation is opened
        private void AfterNewPresentation(Presentation presentation)
        {
            try
            {
                // Switches to the tab on a new blank presentation only when the user setting asks
                // for it. Errors are logged and not passed back to PowerPoint.
                if (ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab)
                    ActivatePowerUserTab();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        // This is when a presentation is opened from an already existed one
        private void AfterPresentationOpen(Presentation presentation)
        {
        }

        private void AfterShapeSizeChange(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
        }

        private void ColorSchemeChanged(SlideRange slideRange)
        {
        }

        private void PresentationBeforeClose(Presentation presentation, ref bool cancel)
        {
        }

        private void PresentationBeforeSave(Presentation presentation, ref bool cancel)
        {
        }

        private void PresentationClose(Presentation presentation)
        {
        }

        private void PresentationCloseFinal(Presentation presentation)
        {
            try
            {
                // A count of exactly one is treated as the closing presentation being the last one
                // open; with two or more open, nothing happens.
                if (ConstantsPpt.Instance.Application.Presentations.Count == 1)
                    OnLastFileClose();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void PresentationNewSlide(Slide slide)
        {
        }

        private void PresentationOpen(Presentation presentation)
        {
        }

        private void PresentationPrint(Presentation presentation)
        {
        }

        private void PresentationSave(Presentation presentation)
        {
        }

        private void PresentationSync(Presentation presentation, MsoSyncEventType syncEventType)
        {
        }

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // Marks the application as protected and then refreshes the controls, so the
                // ribbon is queried again under the new state; the deactivate handler reverses
                // both steps.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                InvalidateControls();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow,
            PpProtectedViewCloseReason protectedViewCloseReason, ref bool cancel)
        {
        }

        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
        }

        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                InvalidateControls();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
        }

        private void SlideSelectionChanged(SlideRange slideRange)
        {
            try
            {
                // An empty slide range is ignored, so ActiveSlideRange keeps the last non-empty
                // selection that the shape counter below reads.
                if (slideRange.Count != 0)
                    SlideManager.Instance.ActiveSlideRange = slideRange;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void SlideShowBegin(SlideShowWindow slideShowWindow)
        {
            try
            {
                // The slide-show flag is set here and cleared by SlideShowEnd.
                OfficeGlobals.Instance.PuOfficeApplication.IsInSlideShow = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void SlideShowEnd(Presentation presentation)
        {
            try
            {
                OfficeGlobals.Instance.PuOfficeApplication.IsInSlideShow = false;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void SlideShowNextBuild(SlideShowWindow slideShowWindow)
        {
        }

        private void SlideShowNextClick(SlideShowWindow slideShowWindow, Effect effect)
        {
        }

        private void SlideShowNextSlide(SlideShowWindow slideShowWindow)
        {
        }

        private void SlideShowOnNext(SlideShowWindow slideShowWindow)
        {
        }

        private void SlideShowOnPrevious(SlideShowWindow slideShowWindow)
        {
        }

        private void WindowActivate(Presentation presentation, DocumentWindow documentWindow)
        {
        }

        private void WindowBeforeDoubleClick(Selection selection, ref bool cancel)
        {
        }

        private void WindowBeforeRightClick(Selection selection, ref bool cancel)
        {
        }

        private void WindowDeactivate(Presentation presentation, DocumentWindow documentWindow)
        {
        }

        private void WindowSelectionChange(Selection selection)
        {
            try
            {
                // Nothing runs while the ribbon cannot be enabled.
                if (!OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                    return;

                // We want to get here even if we have a text shape seleted and then deselecting it
                // The following code will happen even in the Outline viewType, since we need the viewType as low as we can
                if (!HasSelectionChanged(selection))
                    return;

                // These startup steps run on every changed selection, before the license check, so
                // free-license users get them too.
                SetInitializedIfNeeded();
                TryLogViewType();
                TryUpdateVersion();
                TryOpenTabExplorer(ConstantsPpt.Instance.UserSettingsManager.OpenTabExplorerAtStartup);
                TryOpenLibrary(ConstantsPpt.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup);

                // Free licenses stop here: no contextual shapes, tab activation, shape-count
                // refresh or visibility refresh.
                if (LicenseManager.Instance.IsFreeVersionLicense)
                    return;

                TryContextualShapes(selection);

                // The rest runs only in the normal slide-editing view.
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewSlide)
                    return;

                try
                {
                    // Works on slides view and on notes slide
                    if (selection.Type == PpSelectionType.ppSelectionSlides ||
                        selection.Type == PpSelectionType.ppSelectionNone)
                    {
                        // Do nothing when a slide is selected.
                    }
                    // Works on slides view
                    else if (selection.ShapeRange.Count == 1
                             && GetShapesCountInSelection() > _count
                             && ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab)
                    {
                        // Reached when one shape is selected and the active slide now holds more
                        // shapes than the previous pass recorded. For example, if _count was 5 and
                        // a newly inserted shape makes 6, the tab is activated.
                        ActivatePowerUserTab();
                    }

                    // The autoselect (selecting and deselecting) is across the code for refreshing the shape counter
                    try
                    {
                        // Refreshes the counter from the slide range stored by
                        // SlideSelectionChanged, treating a missing or empty range as 0. A failure
                        // only raises a debug notification, so the visibility refresh below still
                        // runs.
                        if (SlideManager.Instance.ActiveSlideRange == null)
                            _count = 0;
                        else if (SlideManager.Instance.ActiveSlideRange.Count == 0)
                            _count = 0;
                        else
                            _count = SlideManager.Instance.ActiveSlideRange.Shapes.Count;
                    }
                    catch (Exception ex)
                    {
                        DebugManager.AddDebugNotification(ex.Message);
                    }

                    InvalidateControls<ISupportGetVisible>();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                finally
                {
                    // Stamped even when the inner block throws, which gives TryContextualShapes
                    // its reference time. Early returns above this try leave the timestamp
                    // unchanged.
                    _previousDateTime = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Any selection other than a single shape or text selection counts as changed and clears
        /// the stored name. For a single shape, the name is compared with the last one. For
        /// example, clicking "Rectangle 3" twice gives false the second time, while a slide click
        /// in between resets the name and gives true. Two shapes with the same name also read as
        /// unchanged.
        /// </summary>
        private bool HasSelectionChanged(Selection selection)
        {
            if (selection.Type != PpSelectionType.ppSelectionShapes && selection.Type != PpSelectionType.ppSelectionText)
            {
                _exShapeName = string.Empty;
                return true;
            }

            var sr = selection.ShapeRange;
            if (sr.Count != 1)
            {
                _exShapeName = string.Empty;
                return true;
            }

            var shapeName = sr.Name;
            var hasSelectionChanged = _exShapeName != shapeName;

            _exShapeName = shapeName;

            return hasSelectionChanged;
        }

        private int GetShapesCountInSelection()
        {
            try
            {
                // Counts every shape on the active slide, not only the selected ones.
                var count = ConstantsPpt.Instance.ActiveSlide.Shapes.Count;

                return count;
            }
            catch
            {
                // On failure the current counter is returned, so the "greater than _count" test in
                // WindowSelectionChange is false and the tab is not activated.
                return _count;
            }
        }

        private void TryContextualShapes(Selection selection)
        {
            try
            {
                // Text selections are excluded here even though HasSelectionChanged accepts them.
                if (selection.Type != PpSelectionType.ppSelectionShapes)
                    return;

                if (selection.ShapeRange.Count != 1)
                    return;

                // Both times are converted to whole milliseconds. A pass 80 ms after the last
                // completed one is skipped, while one 150 ms after continues.
                var prevTicks = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                var nowTicks = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                if (nowTicks - prevTicks <= 100)
                    return;

                var shape = selection.ShapeRange[1];
                var tags = shape.Tags;
                // The tag value is passed on as read, together with the shape; any exception in
                // this method is silently ignored.
                var tagValue = tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"];
                ContextualShapesManager.Instance.ShowContextualShapes(tagValue, shape);
            }
            catch (Exception)
            {
            }
        }

        private void TryLogViewType()
        {
            // Runs outside its own try, so a failure here is caught and logged by the outer
            // handler in WindowSelectionChange.
            var valueToLog = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType.GetLogValue();
            if (valueToLog == _previousViewType)
                return;

            LogHelper.Information($"View type: {valueToLog}.");
            _previousViewType = valueToLog;

            // Controls are refreshed only when the view type changes, not on every selection.
            InvalidateControls();
        }

        void IOfficeEvents.WaitForOfficeToBeFullyLoaded()
        {
            // The explicit interface members forward to the class's own methods of the same names,
            // so callers through IOfficeEvents run the same code as internal callers.
            WaitForOfficeToBeFullyLoaded();
        }

        void IOfficeEvents.InvalidateRibbon()
        {
            InvalidateRibbon();
        }

        void IOfficeEvents.InvalidateControls<T>()
        {
            InvalidateControls<T>();
        }

        void IOfficeEvents.ActivatePowerUserTab()
        {
            ActivatePowerUserTab();
        }

        void IOfficeEvents.TryOpenTabExplorer(bool shouldOpenTabExplorerAtStartup)
        {
            TryOpenTabExplorer(shouldOpenTabExplorerAtStartup);
        }

        void IOfficeEvents.TryOpenLibrary(bool shouldOpenLibraryAtStartup)
        {
            TryOpenLibrary(shouldOpenLibraryAtStartup);
        }
    }
}
