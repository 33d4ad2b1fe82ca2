/*
 * Turns PowerPoint application events into add-in state changes and ribbon refreshes. The single
 * instance is created lazily through Instance, and its constructor subscribes to the events. Most
 * handlers with a body run inside try/catch, so an exception is logged rather than leaving the
 * handler. Selection changes do most of the work: WindowSelectionChange skips repeated selections
 * of the same shape, runs the startup helpers, shows contextual shapes and compares shape counts
 * to decide whether to activate the tab. The fields _count, _exShapeName, _previousDateTime and
 * _previousViewType carry values from one event call to the next.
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
using PuCommon.Model.Helpers;
using PuCommon.Model.Helpers._Debug;
using DataFormat = Microsoft.Office.Interop.PowerPoint.DataFormat;
using PuCommon.Model.Logging;

namespace SydaRel.Model
{
    internal partial class EventsPpt : OfficeEvents, IEventsPpt, IOfficeEvents
    {
        /// <summary>
        /// Guards creation of the single instance in Instance.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// The comparison fields get their starting values before subscribing. The first selection
        /// or view check then compares against an empty name or view type and the construction
        /// time. The constructor is private, so the events are subscribed only through Instance.
        /// </summary>
        private EventsPpt()
        {
            _previousDateTime = DateTime.Now;
            _exShapeName = string.Empty;
            _previousViewType = string.Empty;
            SubscribeToPptEvents();
        }

        /// <summary>
        /// Double-checked locking: the outer check avoids taking the lock once the instance exists.
        /// The inner check stops two threads that both saw null from each building an instance and
        /// subscribing twice.
        /// </summary>
        public static IEventsPpt Instance
        {
            get
            {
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

        #region IOfficeEventsBinding

        /// <summary>
        /// Keeps the ribbon passed in by the host on the Ribbon property.
        /// </summary>
        public override void Initialize(IRibbonUI ribbonTemp)
        {
            Ribbon = ribbonTemp;
        }

        #endregion IOfficeEventsBinding

        #region Events

        /// <summary>
        /// Subscribed, but takes no action.
        /// </summary>
        private void AfterDragDropOnSlide(Slide sld, float x, float y)
        {
        }

        /// <summary>
        /// New presentations and opened presentations both activate the tab according to the same
        /// user setting.
        /// </summary>
        private void AfterNewPresentation(Presentation presentation)
        {
            ActivatePowerUserTab(ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab);
        }

        private void AfterPresentationOpen(Presentation presentation)
        {
            ActivatePowerUserTab(ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab);
        }

        private void AfterShapeSizeChange(Shape shape)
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

        /// <summary>
        /// Last-file handling runs only when the Presentations collection holds exactly one item at
        /// this event. With two or more presentations open it does nothing.
        /// </summary>
        private void PresentationCloseFinal(Presentation presentation)
        {
            try
            {
                if (ConstantsPpt.Instance.Application.Presentations.Count == 1)
                {
                    OnLastFileClose();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Only slides carrying the insertion tag are touched. If the setting is off, the tag is
        /// left on the slide. For example, a tagged slide inserted at index 3 takes slide 2's
        /// layout.
        /// </summary>
        private void PresentationNewSlide(Slide slide)
        {
            try
            {
                if (slide.HasTag("POWER_USER_NEW_TEMPLATE_INSERTED"))
                {
                    if (ConstantsPpt.Instance.UserSettingsManager.ShouldInsertTemplateAsDestinationTheme)
                    {
                        // The inserted slide takes the custom layout of the slide just before it.
                        // SlideIndex is 1-based, so the first slide has no previous slide and keeps
                        // its own layout.
                        if (slide.SlideIndex > 1)
                            slide.CustomLayout = ConstantsPpt.Instance.ActivePresentation.Slides[slide.SlideIndex - 1].CustomLayout;
                        // Removing the marker means the slide no longer counts as a fresh template
                        // insertion.
                        slide.Tags.Delete("POWER_USER_NEW_TEMPLATE_INSERTED");
                    }
                }
            }
            catch(Exception ex)
            {
                LogHelper.Error(ex);
            }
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

        /// <summary>
        /// The protected flag is set here and cleared in ProtectedViewWindowDeactivate. Every
        /// control is then invalidated so the ribbon callbacks read the new state.
        /// </summary>
        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                InvalidateControls();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, PpProtectedViewCloseReason protectedViewCloseReason, ref bool cancel)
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

        /// <summary>
        /// Empty ranges are ignored, so ActiveSlideRange keeps the last non-empty slide selection.
        /// WindowSelectionChange reads it to refresh _count.
        /// </summary>
        private void SlideSelectionChanged(SlideRange slideRange)
        {
            try
            {
                if (slideRange.Count != 0)
                {
                    SlideManager.Instance.ActiveSlideRange = slideRange;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// The slide-show flag is set here and cleared in SlideShowEnd.
        /// </summary>
        private void SlideShowBegin(SlideShowWindow slideShowWindow)
        {
            try
            {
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
                // When the ribbon can't be enabled, nothing below runs, including the timestamp
                // update in the finally block.
                if (!OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                {
                    return;
                }

                // Reselecting the same single shape, or editing text inside it, stops here.
                if (!HasSelectionChanged(selection))
                {
                    return;
                }

                // These helpers run on every selection that passes the check above.
                SetInitializedIfNeeded();
                // TryLogViewType has no try/catch of its own. If it throws, the outer catch logs
                // the error and every later step is skipped.
                TryLogViewType();
                TryUpdateVersion();
                TryOpenTabExplorer(ConstantsPpt.Instance.UserSettingsManager.OpenTabExplorerAtStartup);
                TryOpenLibrary(ConstantsPpt.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup);

                // Under a free licence there are no contextual shapes, no tab activation and no
                // control invalidation.
                if (LicenseManager.Instance.IsFreeVersionLicense)
                {
                    return;
                }

                TryContextualShapes(selection);

                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewSlide)
                {
                    return;
                }

                try
                {
                    if (selection.Type != PpSelectionType.ppSelectionSlides)
                    {
                        if (selection.Type != PpSelectionType.ppSelectionNone)
                        {
                            if (selection.ShapeRange.Count == 1)
                            {
                                // Compares the active slide's current shape count with the count
                                // stored on the previous pass. For example, if _count is 4 and the
                                // slide now has 5 shapes with one selected, the tab is activated.
                                if (GetShapesCountInSelection() > _count)
                                {
                                    ActivatePowerUserTab(ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab);
                                }
                            }
                        }
                    }

                    // _count is refreshed only after the comparison above, so the next pass
                    // compares against this pass's value. A missing or empty range gives 0.
                    try
                    {
                        if (SlideManager.Instance.ActiveSlideRange == null)
                        {
                            _count = 0;
                        }
                        else
                        {
                            if (SlideManager.Instance.ActiveSlideRange.Count == 0)
                            {
                                _count = 0;
                            }
                            else
                            {
                                _count = SlideManager.Instance.ActiveSlideRange.Shapes.Count;
                            }
                        }
                    }  catch (Exception ex)
                    {
                        // On failure _count keeps its old value and the invalidations below still
                        // run.
                        DebugManager.AddDebugNotification(ex.Message);
                    }

                    // Refreshes controls whose visibility depends on the selection, then the four
                    // text-fit buttons.
                    InvalidateControls<ISupportGetVisible>();

                    InvalidateControl("btnRemoveInternalMargins");
                    InvalidateControl("btnFitShapeToText");
                    InvalidateControl("btnFitTextToShape");
                    InvalidateControl("btnShrinkTextOnOverflow");
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                finally
                {
                    // Runs even after an error. TryContextualShapes has already run earlier in
                    // this call, so its 100 ms gate measures from the previous selection change
                    // that reached this block.
                    _previousDateTime = DateTime.Now;
                }

            }
            catch (Exception exc)
            {
                LogHelper.Error(exc);
            }
        }

        #endregion

        #region Helpers


        /// <summary>
        /// Anything other than a single shape or text selection counts as a change and clears the
        /// remembered name. Selecting A, then A again, gives true then false. Selecting A, then two
        /// shapes, then A again gives true each time.
        /// </summary>
        private bool HasSelectionChanged(Selection selection)
        {
            if (selection.Type != PpSelectionType.ppSelectionShapes && selection.Type != PpSelectionType.ppSelectionText)
            {
                _exShapeName = string.Empty;

                return true;
            }

            var shr = selection.ShapeRange;
            if (shr.Count != 1)
            {
                _exShapeName = string.Empty;

                return true;
            }

            var shapeName = shr.Name;
            var r = _exShapeName != shapeName;
            _exShapeName = shapeName;

            return r;
        }

        /// <summary>
        /// On failure it returns _count itself, so the greater-than test in WindowSelectionChange
        /// comes out false.
        /// </summary>
        private int GetShapesCountInSelection()
        {
            try
            {
                return ConstantsPpt.Instance.ActiveSlide.Shapes.Count;
            }
            catch
            {
                return _count;
            }
        }

        /// <summary>
        /// Unlike HasSelectionChanged, text selections are excluded here: only one shape selected
        /// as a shape is handled.
        /// </summary>
        private void TryContextualShapes(Selection selection)
        {
            try
            {
                if (selection.Type != PpSelectionType.ppSelectionShapes)
                {
                    return;
                }

                if (selection.ShapeRange.Count != 1)
                {
                    return;
                }

                // Both times are turned into whole milliseconds so they can be subtracted
                // directly.
                long ticksBefore = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                long ticksNow = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

                // No tocamos el diseño de formas muy rápido
                if(ticksNow - ticksBefore <= 100)
                {
                    return;
                }

                // ShapeRange indexing starts at 1.
                var shape = selection.ShapeRange[1];
                var tags = shape.Tags;

                // Intentamos conseguir el tag Custom XML
                // CASO ZERO
                var customXmlCaseZero = tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"];

                // The tag value and the shape are handed to ContextualShapesManager.
                ContextualShapesManager.Instance.ShowContextualShapes(customXmlCaseZero, shape);
            }
            catch (Exception)
            {
                // Nothing
            }
        }


        /// <summary>
        /// Logs and invalidates all controls only when the view type differs from the last one
        /// recorded. Staying in the same view costs one comparison.
        /// </summary>
        private void TryLogViewType()
        {
            var viewType = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType.GetLogValue();

            if (viewType != _previousViewType)
            {
                LogHelper.Information($"View type: {viewType}.");
                _previousViewType = viewType;
                InvalidateControls();
            }
        }

        #endregion

        #region IOfficeEvents

        /// <summary>
        /// Each explicit interface member forwards to the class member of the same name, so callers
        /// holding IOfficeEvents get the same behaviour.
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

        void IOfficeEvents.InvalidateControl(string controlId)
        {
            InvalidateControl(controlId);
        }

        void IOfficeEvents.ActivatePowerUserTab(bool isPowerUserDefaultTab)
        {
            ActivatePowerUserTab(isPowerUserDefaultTab);
        }

        void IOfficeEvents.TryOpenTabExplorer(bool shouldOpenTabExplorerAtStartup)
        {
            TryOpenTabExplorer(shouldOpenTabExplorerAtStartup);
        }

        void IOfficeEvents.TryOpenLibrary(bool shouldOpenLibraryAtStartup)
        {
            TryOpenLibrary(shouldOpenLibraryAtStartup);
        }

        #endregion
    }
}
