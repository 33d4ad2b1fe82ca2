/*
 * Keeps one shared object that reacts to PowerPoint application, presentation, protected-view,
 * slide-show and window events. It turns them into state flags on PuOfficeApplication, ribbon
 * refreshes and side-pane actions. Most of the work is in WindowSelectionChange. It drops repeated
 * selections of the same shape and runs the startup steps. Then, in normal slide view, it may
 * switch to the Power User tab when a single shape is selected and the slide now holds more shapes
 * than last recorded. The state carried between events is the last shape name, the last shape
 * count, the time of the last slide-view pass and the last logged view type.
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
using SydaRel.ViewModels.Library;
using SydaRel.Views.Library;
using PuCommon.Model.Helpers;
using PuCommon.Model.Helpers._Debug;
using ProtectedViewWindow = Microsoft.Office.Interop.PowerPoint.ProtectedViewWindow;
using PuCommon.Model.Logging;

namespace SydaRel.Model
{
    partial class EventsPpt : OfficeEvents, IEventsPpt, IOfficeEvents
    {
        #region Fields

        /// <summary>
        /// Guards the creation of _instance in Instance, so two threads reading Instance at the
        /// same moment cannot both build an EventsPpt.
        /// </summary>
        private static readonly object Lock = new object();
        private static IEventsPpt _instance;

        /// <summary>
        /// Set in WindowSelectionChange's finally block after each slide-view pass, and first set
        /// at construction. TryContextualShapes ignores selections that come within 100 ms of it.
        /// </summary>
        private DateTime _previousDateTime;
        /// <summary>
        /// Holds the name of the single shape in the last selection, or empty when that selection
        /// was not exactly one shape. HasSelectionChanged compares against it to drop repeated
        /// events for the same shape.
        /// </summary>
        private string _exShapeName;
        /// <summary>
        /// Holds the log value of the last view type. A view type is logged, and controls are
        /// refreshed, only when its value differs from this one.
        /// </summary>
        private string _previousViewType;
        /// <summary>
        /// Shape count of SlideManager's active slide range as of the previous slide-view
        /// selection, or zero when there was no range or it was empty. A count above it is read as
        /// a shape having just been added.
        /// </summary>
        private int _count;

        #endregion

        #region Constructors

        private EventsPpt()
        {
            _previousDateTime = DateTime.Now;
            _exShapeName = string.Empty;
            _previousViewType = string.Empty;

            // Subscribing from the private constructor means this runs once, on the first read of
            // Instance.
            SubscribeToPptEvents();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Hides the inherited Instance. The unlocked check returns quickly once the object exists.
        /// The second check inside the lock stops a thread that waited on the lock from building a
        /// second instance.
        /// </summary>
        public new static IEventsPpt Instance
        {
            get
            {
                if (_instance != null)
                    return _instance;

                lock (Lock)
                {
                    if (_instance == null)
                        _instance = new EventsPpt();
                }

                return _instance;
            }
        }

        #endregion

        #region Public methods

        public override void Initialize(IRibbonUI ribbonTemp)
        {
            // Only stores the ribbon in the inherited Ribbon property; nothing else is set up
            // here.
            Ribbon = ribbonTemp;
        }

        #endregion
        #region Application events

        private void AfterDragDropOnSlide(Slide sld, float x, float y)
        {
        }

        private void AfterNewPresentation(Presentation presentation)
        {
            try
            {
                // For a new presentation, switches to the Power User tab when the user setting
                // makes it the default. Errors are logged rather than thrown back to the caller.
                if (ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab)
                    ActivatePowerUserTab();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void AfterPresentationOpen(Presentation presentation)
        {
        }

        private void AfterShapeSizeChange(Shape shape)
        {
        }

        private void ColorSchemeChanged(SlideRange slideRange)
        {
        }

        #endregion

        #region Presentation events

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
                // OnLastFileClose runs only when the Presentations collection holds exactly one
                // item at this point. With two files open and one closing, the count is 2 and
                // nothing happens.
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


        #endregion

        #region ProtectedView events

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // Marks the application as protected while a protected-view window is active, then
                // refreshes ribbon controls so they can reflect it. ProtectedViewWindowDeactivate
                // undoes both.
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

        #endregion

        #region SlideShow events
        private void SlideSelectionChanged(SlideRange slideRange)
        {
            try
            {
                // An empty range is ignored, so ActiveSlideRange is not replaced by an empty one
                // here; WindowSelectionChange later reads it to refresh _count.
                if (slideRange.Count == 0)
                    return;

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
                // Raises the slide-show flag on the shared application object; SlideShowEnd clears
                // it.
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
        #endregion

        #region Window events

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
                // Nothing runs while the ribbon cannot be enabled, so _exShapeName and the other
                // stored values stay as they were.
                if (!OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                    return;

                // HasSelectionChanged also updates _exShapeName, so it must run exactly once per
                // event.
                if (!HasSelectionChanged(selection))
                    return;

                // These startup steps run on every changed selection, before the license check, so
                // limited-license users get them too. An exception from any of them skips the rest
                // of the method through the outer catch.
                SetInitializedIfNeeded();
                TryLogViewType();
                TryUpdateVersion();
                TryOpenTabExplorer(ConstantsPpt.Instance.UserSettingsManager.OpenTabExplorerAtStartup);
                TryOpenLibrary(ConstantsPpt.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup);

                // A limited license stops here, before contextual shapes and the tab switch.
                if (LicenseManager.Instance.IsLimitedLicense)
                    return;

                TryContextualShapes(selection);

                // Only normal slide view continues; in other views _count and _previousDateTime
                // are left untouched.
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType !=
                    PpViewType.ppViewSlide)
                    return;

                try
                {
                    // Example: _count is 3 from the last pass, one shape is selected and the slide
                    // at ActiveSlideIndex now has 4 shapes; 4 > 3, so the tab is activated. The
                    // type checks come first, so ShapeRange is read only for shape or text
                    // selections.
                    if (selection.Type != PpSelectionType.ppSelectionSlides &&
                        selection.Type != PpSelectionType.ppSelectionNone &&
                        selection.ShapeRange.Count == 1 &&
                        GetShapesCountInSelection() > _count &&
                        ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab)
                        ActivatePowerUserTab();

                    try
                    {
                        // _count is refreshed only after the comparison above, so the next event
                        // compares against this one. A failure here only raises a debug
                        // notification, so InvalidateControls still runs.
                        if (SlideManager.Instance.ActiveSlideRange == null)
                            _count = 0;
                        else
                        {
                            if (SlideManager.Instance.ActiveSlideRange.Count == 0)
                                _count = 0;
                            else
                                _count = SlideManager.Instance.ActiveSlideRange.Shapes.Count;
                        }

                    }
                    catch (Exception ex)
                    {
                        DebugManager.AddDebugNotification(ex.Message);
                    }

                    // Refreshes only the controls that implement ISupportGetVisible, so their
                    // visibility can follow the new selection.
                    InvalidateControls<ISupportGetVisible>();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                finally
                {
                    // Runs even when the comparison throws, so the 100 ms window in
                    // TryContextualShapes always counts from the latest slide-view pass.
                    _previousDateTime = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Returns true for anything but exactly one shape, or text inside one, and clears the
        /// stored name. For one shape it returns true only when the name differs. Example: clicking
        /// "Rect 1" twice gives true, then false; clicking empty space in between makes the second
        /// click true again.
        /// </summary>
        private bool HasSelectionChanged(Selection selection)
        {
            if (selection.Type != PpSelectionType.ppSelectionShapes &&
                selection.Type != PpSelectionType.ppSelectionText)
            {
                _exShapeName = string.Empty;
                return true;
            }

            var shapeRange = selection.ShapeRange;

            if (shapeRange.Count != 1)
            {
                _exShapeName = string.Empty;
                return true;
            }

            var name = shapeRange.Name;
            var changed = _exShapeName != name;

            _exShapeName = name;

            return changed;
        }

        /// <summary>
        /// Reads the shape count of the slide at ActiveSlideIndex. On any failure it returns
        /// _count, which makes the "&gt; _count" test in WindowSelectionChange false.
        /// </summary>
        private int GetShapesCountInSelection()
        {
            try
            {
                return ConstantsPpt.Instance.Application.ActivePresentation.Slides[
                    SlideManager.Instance.ActiveSlideIndex]
                    .Shapes.Count;
            }
            catch
            {
                return _count;
            }
        }

        private void TryContextualShapes(Selection selection)
        {
            try
            {
                // Only a plain single-shape selection qualifies; text selections and multiple
                // shapes return at once.
                if (selection.Type != PpSelectionType.ppSelectionShapes)
                    return;

                if (selection.ShapeRange.Count != 1)
                    return;

                // Both times are converted to whole milliseconds (10,000 ticks each). Example: a
                // selection 50 ms after the last slide-view pass gives 50 <= 100 and returns
                // without showing anything.
                var exLongBalancedTimeMs = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                var newLongBalancedTimeMs = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

                if (newLongBalancedTimeMs - exLongBalancedTimeMs <= 100)
                    return;

                // ShapeRange is 1-based, so index 1 is the only selected shape. Its tag value is
                // passed on as the categories to show, and any exception is swallowed.
                var shape = selection.ShapeRange[1];

                var tags = shape.Tags;
                var categories = tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"];

                ContextualShapesManager.ShowContextualShapes(categories, shape);
            }
            catch (Exception)
            {
            }
        }

        private void TryLogViewType()
        {
            // Has no try of its own: a failure here goes to WindowSelectionChange's outer catch
            // and skips the steps after it.
            var viewType = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType.GetLogValue();

            if (viewType != _previousViewType)
            {
                LogHelper.Information(string.Format("View type: {0}.", viewType));
                _previousViewType = viewType;
                InvalidateControls();
            }
        }
        #endregion

        #region IOfficeEvents

        /// <summary>
        /// These explicit interface members forward to the class's own members, so callers holding
        /// only IOfficeEvents can reach them.
        /// </summary>
        void IOfficeEvents.WaitForOfficeToBeFullyLoaded()
        {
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
        #endregion
    }
}
