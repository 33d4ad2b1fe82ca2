/*
 * Keeps one lazily created object whose private handlers match PowerPoint application events and
 * keep shared add-in state and the ribbon in step with what the user is doing. Most handlers are
 * empty. The active ones do four things: switch the protected-view and slide-show flags on the
 * shared application object, publish the selected slide range to SlideManager, and detect when the
 * last presentation closes. The fourth, on each window selection change, runs startup and version
 * checks, logs view changes, shows contextual shapes and may switch to the power-user tab.
 * Selection handling carries _count and _previousDateTime from one selection change to the next.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Managers;
using System;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using Slide = Microsoft.Office.Interop.PowerPoint.Slide;
using SlideRange = Microsoft.Office.Interop.PowerPoint.SlideRange;
using Table = Microsoft.Office.Interop.PowerPoint.Table;
using PuCommon.Model.Logging;

namespace SydaRel.Model
{
    internal partial class EventsPpt : OfficeEvents
    {
        /// <summary>
        /// Guards creation of the single instance in Instance.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// The timestamp and view type are set before subscribing so the handlers read set values.
        /// A selection within 100 ms of construction is ignored by TryContextualShapes.
        /// </summary>
        private EventsPpt()
        {
            _previousDateTime = DateTime.Now;
            _previousViewType = string.Empty;

            SubscribeToPptEvents();
        }

        /// <summary>
        /// Double-checked locking. The outer null test skips the lock once the instance exists. The
        /// inner test stops two threads that both saw null from each building an instance, and so
        /// from subscribing twice.
        /// </summary>
        public static EventsPpt Instance
        {
            get
            {
                // ReSharper disable once InvertIf
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new EventsPpt();
                        }
                    }
                }

                return _instance;
            }
        }

        public override void Initialize(Microsoft.Office.Core.IRibbonUI ribbonTemp)
        {
            // Keeps the ribbon passed in by the host in the inherited Ribbon property.
            Ribbon = ribbonTemp;
        }

        private void AfterDragDropOnSlide(Slide sld, float x, float y)
        {
            // Do nothing here
        }

        /// <summary>
        /// A new presentation opens the power-user tab only when the user setting makes it the
        /// default tab.
        /// </summary>
        private void AfterNewPresentation(Presentation presentation)
        {
            if (Model.Helpers.ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab)
            {
                ActivatePowerUserTab();
            }
        }

        private void AfterPresentationOpen(Presentation presentation)
        {
            // Do nothing here
        }

        private void AfterShapeSizeChange(Shape shape)
        {
            // Do nothing here
        }

        private void ColorSchemeChanged(SlideRange slideRange)
        {
            // Do nothing here
        }

        private void PresentationBeforeClose(Presentation presentation, ref bool cancel)
        {
            // Do nothing here
        }

        private void PresentationBeforeSave(Presentation presentation, ref bool cancel)
        {
            // Do nothing here
        }

        private void PresentationClose(Presentation presentation)
        {
            // Do nothing here
        }

        private void PresentationCloseFinal(Presentation presentation)
        {
            // A count of one is taken to mean the closing presentation is the last one open, which
            // triggers OnLastFileClose.
            if (Model.Helpers.ConstantsPpt.Instance.Application.Presentations.Count == 1)
            {
                OnLastFileClose();
            }
        }

        private void PresentationNewSlide(Slide slide)
        {
            // Do nothing here
        }

        private void PresentationOpen(Presentation presentation)
        {
            // Do nothing here
        }

        private void PresentationPrint(Presentation presentation)
        {
            // Do nothing here
        }

        private void PresentationSave(Presentation presentation)
        {
            // Do nothing here
        }

        private void PresentationSync(Presentation presentation, Microsoft.Office.Core.MsoSyncEventType syncEventType)
        {
            // Do nothing here
        }

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            // The flag is set before InvalidateControls is called, so the refresh sees protected
            // view as active.
            ZaltaVan.Model.Helpers.Constants.Instance.Application.IsProtected = true;
            InvalidateControls();
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, PpProtectedViewCloseReason protectedViewCloseReason, ref bool cancel)
        {
            // Do nothing here
        }

        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            // Do nothing here
        }

        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
            // Clears the flag set on activation, then refreshes controls again.
            ZaltaVan.Model.Helpers.Constants.Instance.Application.IsProtected = false;
            InvalidateControls();
        }

        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
            // Do nothing here
        }

        private void SlideSelectionChanged(SlideRange slideRange)
        {
            // An empty range is ignored, so SlideManager keeps the last non-empty selection.
            if (slideRange.Count != 0)
            {
                // Make the active slide range available to the rest of the project.
                SlideManager.Instance.ActiveSlideRange = slideRange;
            }
        }

        private void SlideShowBegin(SlideShowWindow slideShowWindow)
        {
            // Cleared again in SlideShowEnd.
            ZaltaVan.Model.Helpers.Constants.Instance.Application.IsInSlideShow = true;
        }

        private void SlideShowEnd(Presentation presentation)
        {
            ZaltaVan.Model.Helpers.Constants.Instance.Application.IsInSlideShow = false;
        }

        private void SlideShowNextBuild(SlideShowWindow slideShowWindow)
        {
            // Do nothing here
        }

        private void SlideShowNextClick(SlideShowWindow slideShowWindow, Effect effect)
        {
            // Do nothing here
        }

        private void SlideShowNextSlide(SlideShowWindow slideShowWindow)
        {
            // Do nothing here
        }

        private void SlideShowOnNext(SlideShowWindow slideShowWindow)
        {
            // Do nothing here
        }

        private void SlideShowOnPrevious(SlideShowWindow slideShowWindow)
        {
            // Do nothing here
        }

        private void WindowActivate(Presentation presentation, DocumentWindow documentWindow)
        {
            // Do nothing here
        }

        private void WindowBeforeDoubleClick(Selection selection, ref bool cancel)
        {
            // Do nothing here
        }

        private void WindowBeforeRightClick(Selection selection, ref bool cancel)
        {
            // Do nothing here
        }

        private void WindowDeactivate(Presentation presentation, DocumentWindow documentWindow)
        {
            // Do nothing here
        }

        private void WindowSelectionChange(Selection selection)
        {
            // These three steps run even under a limited license. Only contextual shapes and the
            // tab switch are skipped for it.
            SetInitializedIfNeeded();
            TryLogViewType();
            TryMajVersion();

            if (LicenseManager.Instance.IsLimitedLicense)
            {
                return;
            }

            // Runs before the view check, so contextual shapes work in any view.
            TryContextualShapes(selection);

            if (Model.Helpers.ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewSlide)
            {
                return;
            }

            // Example: the slide had 3 shapes and the user inserts one, leaving 4 with a single
            // shape selected. Since 4 > 3, the tab switches if power user is the default.
            // Selecting an existing shape gives 3 > 3, which is false, so the tab stays.
            try
            {
                // Switch to the Power User ribbon
                if ((selection.Type != PpSelectionType.ppSelectionSlides) &&
                    (selection.Type != PpSelectionType.ppSelectionNone) &&
                    (selection.ShapeRange.Count == 1) &&
                    (GetShapesCountInSelection() > _count) &&
                    Model.Helpers.ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab)
                {
                    ActivatePowerUserTab();
                }

                try
                {
                    // Updated after the comparison so the next selection change compares against
                    // this count. If the call fails, the old value is kept.
                    _count = SlideManager.Instance.ActiveSlideRange.Count != 0 ? SlideManager.Instance.ActiveSlideRange.Shapes.Count : 0;
                }
                catch (Exception)
                {
                    // Do nothing here
                }

                // Refreshes only controls whose visibility depends on state.
                InvalidateControls<ISupportGetVisible>();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                // Stamped even after an error. Returns before the try block leave the timestamp
                // unchanged.
                _previousDateTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Counts shapes on the slide of the current selection.
        /// </summary>
        private int GetShapesCountInSelection()
        {
            try
            {
                return Model.Helpers.ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange.Shapes.Count;
            }
            catch
            {
                // Falling back to _count makes the "greater than _count" test in
                // WindowSelectionChange false, so a failed read never switches tabs.
                return _count;
            }
        }

        private void TryContextualShapes(Selection selection)
        {
            try
            {
                // Only a selection of exactly one shape can show contextual shapes.
                if (selection.Type != PpSelectionType.ppSelectionShapes)
                {
                    return;
                }

                if (selection.ShapeRange.Count != 1)
                {
                    return;
                }

                // Both times are turned into whole milliseconds. Example: previous 10,000 ms and
                // now 10,080 ms gives 80, which is 100 or less, so nothing is shown.
                var previousDateTime = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;

                if (DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond - previousDateTime <= 100)
                {
                    return;
                }

                // COM collections are 1-based, so index 1 is the only selected shape.
                var shape = selection.ShapeRange[1];

                // Passes the shape's tag value along with the shape. Any error here is swallowed
                // so selection handling continues.
                ContextualShapesManager.ShowContextualShapes(shape.Tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"], shape);
            }
            catch (Exception)
            {
                // Do nothing here
            }
        }

        private void TryLogViewType()
        {
            // Converted to the string form used for logging and comparison.
            var viewType = Model.Helpers.ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType.GetLogValue();

            // Logs and refreshes only when the view differs from the last one logged, not on every
            // selection change.
            if (viewType == _previousViewType)
            {
                return;
            }

            LogHelper.Information($"View type: {viewType}.");
            _previousViewType = viewType;
            InvalidateControls();
        }
    }
}
