/*
 * Reacts to PowerPoint application events for the add-in through one lazily created instance,
 * which wires up its handlers as it is constructed. Most handlers are empty. The active ones set
 * shared flags on OfficeGlobals' application object for protected view and slide show, record the
 * active slide range, and on a selection change decide whether to activate the add-in tab, show
 * contextual shapes for a single selected shape, and refresh ribbon controls. The selection
 * handlers share state across calls: _exShapeName, _previousDateTime, _count and
 * _previousViewType. Every handler with code catches its own exceptions, so none escapes back into
 * PowerPoint's event call.
 */
using PuCommon.Model.Logging;
namespace SydaRel.Model
{
    using ZaltaVan.Model;
    using ZaltaVan.Model.Ppt;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.PowerPoint;
    using ZaltaVan.Model.Helpers;
    using ZaltaVan.Model.Interfaces;
    using ZaltaVan.Model.Links;
    using System;
    using SydaRel.Model.Helpers;
    using SydaRel.Model.Interfaces;
    using SydaRel.Model.Managers;
    using PuCommon.Model.Helpers;
    using PuCommon.Model.Helpers._Debug;
    using ZaltaVan.Model.CustomUI.Interfaces.Support;
    using SydaRel.Model.Helpers.Extensions;
    using Application = Microsoft.Office.Interop.PowerPoint.Application;
    using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
    using ShapeRange = Microsoft.Office.Interop.PowerPoint.ShapeRange;

    internal partial class EventsPpt : OfficeEvents, IEventsPpt, IOfficeEvents
    {
        /// <summary>
        /// Creates the lock object before Instance can be read, so the double-checked lock always
        /// has a non-null monitor.
        /// </summary>
        static EventsPpt()
        {
            Lock = new Object();
        }

        /// <summary>
        /// Seeding the timestamp with the current time means a single-shape selection within 100 ms
        /// of creation is skipped by the throttles in TryContextualShapes and TryExcelLinkShapes.
        /// </summary>
        private EventsPpt()
        {
            _previousDateTime = DateTime.Now;
            _exShapeName = string.Empty;
            _previousViewType = string.Empty;

            // Subscribing here ties event registration to construction, so each instance wires its
            // handlers once.
            SubscribeToPptEvents();
        }

        public static IEventsPpt Instance
        {
            get
            {
                // Double-checked locking: the outer test avoids taking the lock after creation,
                // and the inner test stops two threads that both saw null from each constructing
                // an instance and subscribing twice.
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

        /// <summary>
        /// Both startup flags are read from user settings on every access, so a settings change
        /// takes effect the next time they are queried.
        /// </summary>
        public override bool ShouldOpenTabExplorerAtStartup
        {
            get { return ConstantsPpt.Instance.UserSettingsManager.OpenTabExplorerAtStartup; }
        }

        public override bool ShouldOpenLibraryAtStartup
        {
            get { return ConstantsPpt.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup; }
        }

        /// <summary>
        /// Only assigns Ribbon; no other setup happens here.
        /// </summary>
        public override void Initialize(IRibbonUI ribbonTemp)
        {
            Ribbon = ribbonTemp;
        }

        #region Event Handlers

        /// <summary>
        /// These explicit interface members forward to the base class methods of the same name, so
        /// callers holding IOfficeEvents get the base behaviour.
        /// </summary>
        void IOfficeEvents.WaitForOfficeToBeFullyLoaded()
        {
            base.WaitForOfficeToBeFullyLoaded();
        }

        void IOfficeEvents.InvalidateRibbon()
        {
            base.InvalidateRibbon();
        }

        void IOfficeEvents.InvalidateControls<T>()
        {
            base.InvalidateControls<T>();
        }

        void IOfficeEvents.InvalidateControl(string controlId)
        {
            base.InvalidateControl(controlId);
        }

        void IOfficeEvents.ActivatePowerUserTab(bool isPowerUserDefaultTab)
        {
            base.ActivatePowerUserTab(isPowerUserDefaultTab);
        }

        void IOfficeEvents.TryOpenTabExplorer()
        {
            base.TryOpenTabExplorer();
        }

        void IOfficeEvents.TryOpenLibrary()
        {
            base.TryOpenLibrary();
        }

        private void AfterDragDropOnSlide(Slide sld, Single x, Single y)
        {
        }

        /// <summary>
        /// New and opened presentations both activate the tab according to the user's default-tab
        /// setting.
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

        private void PresentationCloseFinal(Presentation presentation)
        {
            try
            {
                // OnLastFileClose runs only when Presentations.Count is exactly 1 at this point;
                // any other count does nothing.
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

        private void PresentationNewSlide(Slide slide)
        {
            try
            {
            }
            catch (Exception ex)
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

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // The flag is set before InvalidateControls so that controls refreshing afterwards
                // can read the new protected state.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                InvalidateControls();

                LogHelper.Information("Protected mode: true");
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
                // Mirrors ProtectedViewWindowActivate, clearing the flag and refreshing controls.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                InvalidateControls();

                LogHelper.Information("Protected mode: false");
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
                // An empty range is ignored, so ActiveSlideRange keeps the last non-empty range;
                // WindowSelectionChange reads it to refresh _count.
                if (slideRange.Count == 0)
                {
                    return;
                }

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
                // Unlike the protected-view handlers, entering or leaving a slide show only sets
                // the flag and logs; no controls are invalidated.
                OfficeGlobals.Instance.PuOfficeApplication.IsInSlideShow = true;

                LogHelper.Information("Slide show mode: true");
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

                LogHelper.Information("Slide show mode: false");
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
                // When the ribbon cannot be enabled, the handler returns before touching any
                // shared state.
                if (!OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                {
                    return;
                }

                // Reselecting the same single shape stops here, so repeated clicks on one shape
                // skip the rest of the work.
                if (!HasSelectionChanged(selection))
                {
                    return;
                }

                // View-type logging runs before the license check, so free licenses still get it.
                SetInitializedIfNeeded();
                TryLogViewType();

                if (LicenseManager.Instance.IsFreeVersionLicense)
                {
                    return;
                }

                // Both shape helpers run before the finally block below updates _previousDateTime,
                // so their 100 ms throttle measures from the previous pass that reached that
                // block.
                TryContextualShapes(selection);

                if (FeatureToggles.PptExcelLinks)
                {
                    TryExcelLinkShapes(selection);
                }

                // Everything past here, including the timestamp update, happens only in slide
                // view.
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewSlide)
                {
                    return;
                }

                try
                {
                    if (!(selection.Type == PpSelectionType.ppSelectionSlides ||
                          selection.Type == PpSelectionType.ppSelectionNone))
                    {
                        if (selection.ShapeRange.Count == 1)
                        {
                            // _count holds the shape count saved on an earlier pass. For example,
                            // a saved 4 against a slide that now has 5 shapes activates the tab.
                            // The check only runs when exactly one shape is selected.
                            if (GetShapesCountInSelection() > _count)
                            {
                                ActivatePowerUserTab(ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab);
                            }
                        }
                    }

                    // Refreshes _count after the comparison, so the next pass compares against
                    // this one. A null or empty range resets it to 0. Errors here go to a debug
                    // notification rather than the log.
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
                    }
                    catch (Exception ex)
                    {
                        DebugManager.AddDebugNotification(ex.Message);
                    }

                    // Controls implementing ISupportGetVisible and the four text-fitting buttons
                    // are re-queried on each slide-view selection that gets this far.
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
                    // Updated even when the block above throws, but early returns before this try
                    // leave the previous time in place.
                    _previousDateTime = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// For anything other than a single shape or text selection, it clears the stored name and
        /// reports a change, so the next single-shape selection always counts as new. Example:
        /// select A gives true, click A again gives false, select slides gives true and clears,
        /// then A gives true again.
        /// </summary>
        private bool HasSelectionChanged(Selection selection)
        {
            if (!(selection.Type == PpSelectionType.ppSelectionShapes || selection.Type == PpSelectionType.ppSelectionText))
            {
                _exShapeName = string.Empty;
                return true;
            }

            ShapeRange shapeRange = selection.ShapeRange;
            
            if (shapeRange.Count != 1)
            {
                _exShapeName = string.Empty;
                return true;
            }

            String shapeName = shapeRange.Name;
            Boolean hasSelectionChanged = _exShapeName != shapeName;

            _exShapeName = shapeName;

            return hasSelectionChanged;
        }

        private Int32 GetShapesCountInSelection()
        {
            try
            {
                return ConstantsPpt.Instance.ActiveSlide.Shapes.Count;
            }
            catch
            {
                // Falling back to _count makes the greater-than test in WindowSelectionChange
                // false, so a failed read never activates the tab.
                return _count;
            }
        }

        /// <summary>
        /// Only a single shape selection with a link format goes on; it is throttled like
        /// TryContextualShapes, and every exception is swallowed without logging.
        /// </summary>
        private void TryExcelLinkShapes(Selection selection)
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

                // Both times are whole milliseconds. For example, a previous 10,000 and now 10,080
                // gives 80, which is at most 100, so it returns; 10,150 gives 150 and proceeds.
                Int64 ticksPrev = (_previousDateTime.Ticks / TimeSpan.TicksPerMillisecond);
                Int64 ticksNow = (DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond);

                if (ticksNow - ticksPrev <= 100)
                {
                    return;
                }

                Shape currentShape = selection.ShapeRange[1];

                if (!currentShape.HasLinkFormat())
                {
                    return;
                }

                ExcelPptLinker excelLinker;

                // On first sight of a linked shape, a linker holding a new GUID and the link
                // source path is serialized into a tag. Later selections deserialize that tag
                // instead of creating a new linker.
                if (!currentShape.HasTag("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"))
                {
                    String sourceFullName = currentShape.LinkFormat.SourceFullName;
                    excelLinker = new ExcelPptLinker(Helper.GetNewGuid(), sourceFullName);

                    currentShape.Tags.Add("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", excelLinker.Serialize());
                }
                else
                {
                    String tags = currentShape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"];
                    excelLinker = tags.Deserialize<ExcelPptLinker>();
                }

                // A broken link shows nothing. Otherwise CanLink takes precedence over IsLinked,
                // and each shows a different contextual-shapes key.
                if (excelLinker.IsBrokenLink)
                {
                    return;
                }

                if (excelLinker.CanLink)
                {
                    ContextualShapesManager.Instance.ShowContextualShapes("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", currentShape);
                }
                else if (excelLinker.IsLinked)
                {
                    ContextualShapesManager.Instance.ShowContextualShapes("POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", currentShape);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows contextual shapes for the single selected shape using the value of its
        /// contextual-shapes tag, with the same selection checks and 100 ms throttle as
        /// TryExcelLinkShapes; failures are ignored silently.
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

                Int64 ticksPrev = (_previousDateTime.Ticks / TimeSpan.TicksPerMillisecond);
                Int64 ticksNow = (DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond);

                if (ticksNow - ticksPrev <= 100)
                {
                    return;
                }

                Shape currentShape = selection.ShapeRange[1];
                Tags tags = currentShape.Tags;
                String tagValue = tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"];

                ContextualShapesManager.Instance.ShowContextualShapes(tagValue, currentShape);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Logs and invalidates all controls only when the view type's log value differs from the
        /// last one logged, so repeated selections in one view cause no extra refreshes.
        /// </summary>
        private void TryLogViewType()
        {
            String logValue = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType.GetLogValue();

            if (logValue == _previousViewType)
            {
                return;
            }

            LogHelper.Information($"View type: {logValue}.");
            
            _previousViewType = logValue;
            InvalidateControls();
        }
        #endregion
    }
}
