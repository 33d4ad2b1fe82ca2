  /*
   * Reacts to PowerPoint application events for an add-in, through one lazily created instance.
   * Most handlers update shared state: they set the protected-view and slide-show flags on
   * OfficeGlobals' PuOfficeApplication, store the active slide range in SlideManager, and refresh
   * ribbon controls. WindowSelectionChange is the main path. It drops selections that have not
   * changed, logs view-type changes and stops for free licenses. Otherwise it offers contextual
   * shapes and Excel-link shapes, then refreshes controls. State shared across calls lives in
   * _exShapeName, _previousViewType, _count and _previousDateTime; the two Try methods use
   * _previousDateTime as a 100 ms throttle, and WindowSelectionChange stamps it in a finally block
   * after they run.
   */
  using System;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Links;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Managers;
using ZaltaVan.Model.CustomUI;
using PuCommon.Model.Helpers;
using PuCommon.Model.Helpers._Debug;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using SydaRel.Model.Helpers.Extensions;
using ZaltaVan.Model.Ppt;
using PuCommon.Model.Logging;

namespace SydaRel.Model
{
    internal partial class EventsPpt : OfficeEvents, IEventsPpt
    {
        #region Ctor

        /// <summary>
        /// Runs only through Instance. The fields are set before SubscribeToPptEvents, so any
        /// handler that fires after it sees a timestamp and empty strings rather than defaults. The
        /// empty strings make the first selected shape name and the first view type count as
        /// changes.
        /// </summary>
        private EventsPpt()
        {
            _previousDateTime = DateTime.Now;
            _exShapeName = string.Empty;
            _previousViewType = string.Empty;
            SubscribeToPptEvents();
        }

        #endregion

        #region Singleton stuff

        /// <summary>
        /// Double-checked locking. The outer null test skips the lock once the instance exists. The
        /// inner test stops two threads that both saw null from each building an instance.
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

        /// <summary>
        /// Creates Lock in the static constructor, which runs before Instance is first read, so the
        /// lock object exists before any thread can enter it.
        /// </summary>
        static EventsPpt()
        {
            Lock = new object();
        }

        #endregion

        #region OfficeEvents overrides

        /// <summary>
        /// Expression-bodied, so the user setting is read again on every access rather than cached.
        /// </summary>
        public override bool ShouldOpenTabExplorerAtStartup => ConstantsPpt.Instance.UserSettingsManager.OpenTabExplorerAtStartup;

        public override bool ShouldOpenLibraryAtStartup => ConstantsPpt.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup;
        
        /// <summary>
        /// Only stores the ribbon; nothing is invalidated here.
        /// </summary>
        public override void Initialize(Microsoft.Office.Core.IRibbonUI ribbonTemp)
        {
            Ribbon = ribbonTemp;
        }

        #endregion

        #region Powerpoint event handlers

        private void AfterDragDropOnSlide(Slide sld, float x, float y)
        {
        }

        private void AfterNewPresentation(Presentation presentation)
        {
            // New and opened presentations share the same rule: the user setting decides whether
            // the add-in tab is activated.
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
            LogHelper.Information("On before presentation save");
        }

        private void PresentationClose(Presentation presentation)
        {
        }

        private void PresentationCloseFinal(Presentation presentation)
        {
            try
            {
                // OnLastFileClose runs only when the Presentations collection holds exactly one
                // item at this moment. Errors from the COM calls are logged, not raised back into
                // PowerPoint.
                if (ConstantsPpt.Instance.Application.Presentations.Count == 1)
                {
                    OnLastFileClose();
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void PresentationNewSlide(Slide slide)
        {
            try
            {
                if (slide.HasTag("POWER_USER_NEW_TEMPLATE_INSERTED"))
                {
                    // When the setting is off, neither the layout nor the tag is touched, so the
                    // tag stays on the slide. Example: a tagged slide inserted at index 3 takes
                    // slide 2's CustomLayout.
                    if (ConstantsPpt.Instance.UserSettingsManager.ShouldInsertTemplateAsDestinationTheme)
                    {
                        // Takes the layout from the slide before this one; slide 1 has none and
                        // keeps its own.
                        if (slide.SlideIndex > 1)
                            slide.CustomLayout = ConstantsPpt.Instance.ActivePresentation.Slides[slide.SlideIndex - 1].CustomLayout;
                        // The marker is removed only here, after the layout copy, so later events
                        // do not handle the slide again.
                        slide.Tags.Delete("POWER_USER_NEW_TEMPLATE_INSERTED");
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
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
            LogHelper.Information("On presentation save");
        }

        private void PresentationSync(Presentation presentation, Microsoft.Office.Core.MsoSyncEventType syncEventType)
        {
        }

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // The flag is set before InvalidateControls, so controls queried during the
                // refresh already read the new protected state.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;

                InvalidateControls();
                LogHelper.Information("Protected mode: true");
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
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
                // Mirrors ProtectedViewWindowActivate: the flag is cleared first, then the
                // controls are refreshed.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;

                InvalidateControls();

                LogHelper.Information("Protected mode: false");
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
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
                // the _count computation in WindowSelectionChange reads that value.
                if (slideRange.Count != 0)
                {
                    SlideManager.Instance.ActiveSlideRange = slideRange;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }
        
        /// <summary>
        /// Treats a window with zero or negative width or height as a side panel rather than a real
        /// show. Any exception is also treated as a panel. Example: width 0 returns true, so
        /// SlideShowBegin leaves IsInSlideShow unchanged.
        /// </summary>
        private static bool IsVisualizationPanelOpen(SlideShowWindow slideShowWindow)
        {
            try
            {
                var width = slideShowWindow.Width;
                var height = slideShowWindow.Height;

                return width <= 0 || height <= 0;
            }
            catch (Exception)
            {
                return true;
            }
        }

        private void SlideShowBegin(SlideShowWindow slideShowWindow)
        {
            try
            {
                // Returns before the flag is set, so a panel preview never marks the application
                // as being in slide show.
                if (IsVisualizationPanelOpen(slideShowWindow))
                {
                    return;
                }

                OfficeGlobals.Instance.PuOfficeApplication.IsInSlideShow = true;
                LogHelper.Information("Slide show mode: true");

            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void SlideShowEnd(Presentation presentation)
        {
            try
            {
                // Clears the flag unconditionally, even when SlideShowBegin returned early for a
                // panel.
                OfficeGlobals.Instance.PuOfficeApplication.IsInSlideShow = false;
                LogHelper.Information("Slide show mode: false");

            }
            catch (Exception e)
            {
                LogHelper.Error(e);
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

        private void SlideShowOnNext(Microsoft.Office.Interop.PowerPoint.SlideShowWindow slideShowWindow)
        {
        }

        private void SlideShowOnPrevious(Microsoft.Office.Interop.PowerPoint.SlideShowWindow slideShowWindow)
        {
        }

        private void WindowActivate(Microsoft.Office.Interop.PowerPoint.Presentation presentation, Microsoft.Office.Interop.PowerPoint.DocumentWindow documentWindow)
        {
        }

        private void WindowBeforeDoubleClick(Microsoft.Office.Interop.PowerPoint.Selection selection, ref bool cancel)
        {
        }

        private void WindowBeforeRightClick(Microsoft.Office.Interop.PowerPoint.Selection selection, ref bool cancel)
        {
        }

        private void WindowDeactivate(Microsoft.Office.Interop.PowerPoint.Presentation presentation, Microsoft.Office.Interop.PowerPoint.DocumentWindow documentWindow)
        {
        }

        private void WindowSelectionChange(Selection selection)
        {
            try
            {
                // Stops before any state is updated, so _exShapeName and _previousDateTime stay
                // unchanged while the ribbon cannot be enabled.
                if (!OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                {
                    return;
                }

                // HasSelectionChanged also records the current shape name, so it must run on every
                // call that gets this far.
                if (!HasSelectionChanged(selection))
                {
                    return;
                }

                SetInitializedIfNeeded();

                TryLogViewType();

                // Free licenses still get view-type logging but no contextual shapes, link shapes
                // or control refresh.
                if (LicenseManager.Instance.IsFreeVersionLicense)
                {
                    return;
                }

                // Both Try methods compare the time against _previousDateTime from an earlier
                // call, because the finally block below updates it only afterwards.
                TryContextualShapes(selection);

                TryExcelLinkShapes(selection);

                // Returns before the try/finally, so outside slide view _previousDateTime is not
                // updated and the 100 ms throttle keeps its older timestamp.
                if (!(ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewSlide))
                {
                    return;
                }

                try
                {
                    try
                    {
                        if (selection.Type != PpSelectionType.ppSelectionSlides && selection.Type != PpSelectionType.ppSelectionNone)
                        {
                            if (selection.ShapeRange.Count == 1)
                            {
                                // Compares against _count from the previous call. Example: the
                                // range last held 5 shapes, now the active slide has 6 and one
                                // shape is selected, so the tab is activated.
                                if (GetShapesCountInSelection() > _count)
                                {
                                    ActivatePowerUserTab(ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab);
                                }
                            }
                        }

                        try
                        {
                            // Recomputed after the comparison, so the next call compares against
                            // this value. A null or empty range gives 0.
                            _count = SlideManager.Instance.ActiveSlideRange == null ? 0 :
                                     SlideManager.Instance.ActiveSlideRange.Count == 0 ? 0 :
                                     SlideManager.Instance.ActiveSlideRange.Shapes.Count;
                        }
                        catch (Exception e)
                        {
                            // A failure here keeps the previous _count and is only sent to the
                            // debug notifications; the control refresh still runs.
                            DebugManager.AddDebugNotification(e.Message);
                        }

                        InvalidateControls<ISupportGetVisible>();
                        InvalidateControl("btnRemoveInternalMargins");
                        InvalidateControl("btnFitShapeToText");
                        InvalidateControl("btnFitTextToShape");
                        InvalidateControl("btnShrinkTextOnOverflow");
                    }
                    catch (Exception e)
                    {
                        LogHelper.Error(e);
                    }
                }
                finally
                {
                    // Stamped even when the inner block throws, so the throttle window always
                    // starts from the last call that reached slide view.
                    _previousDateTime = DateTime.Now;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }
        #endregion

        #region Private helpers

        /// <summary>
        /// Returns true for anything other than a single shape or text selection, and clears the
        /// stored name. Example: selecting shape A gives true, selecting A again gives false,
        /// clicking the slide clears the name, and selecting A again gives true.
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

            var name = sr.Name;
            var selectionChanged = _exShapeName != name;
            _exShapeName = name;

            return selectionChanged;
        }
        
        /// <summary>
        /// On failure it returns _count, which makes the comparison in WindowSelectionChange equal,
        /// so the tab is not activated.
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

                // Ticks are converted to whole milliseconds. Example: last stamp at 1000 ms and
                // now 1080 ms gives 80, which is 100 or less, so the method returns.
                var lastTime = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                var currentTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

                if (currentTime - lastTime <= 100)
                {
                    return;
                }

                var shapeRange = selection.ShapeRange;
                var shape = shapeRange[1];

                if (!shape.HasLinkFormat())
                {
                    return;
                }

                ExcelPptLinker excelPptLinker;

                // On the first visit a linker is built and stored as a serialized tag on the
                // shape. Later visits deserialize that tag instead, so the generated tag name
                // stays stable across selections.
                if (!shape.HasTag("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"))
                {
                    var excelFileName = shape.LinkFormat.SourceFullName;
                    var linkImageType = shape.IsChart() ? LinkShapeType.Chart : LinkShapeType.Table;
                    // Builds the tag name from a new GUID with its hyphens replaced by
                    // underscores.
                    var tagGuid = $"POWER_USER_LINK_{Helper.GetNewGuid().Replace("-", "_")}";

                    excelPptLinker = new ExcelPptLinker(tagGuid, excelFileName, linkImageType);
                    shape.Tags.Add("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", excelPptLinker.Serialize());
                }
                else
                {
                    var serializedTagValue = shape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"];
                    excelPptLinker = serializedTagValue.Deserialize<ExcelPptLinker>();
                }

                // Checks run in order: a broken link shows nothing, CanLink shows the link-offer
                // shapes and takes precedence, and IsLinked shows the manage shapes.
                if (excelPptLinker.IsBrokenLink)
                {
                    return;
                }

                if (excelPptLinker.CanLink)
                {
                    ContextualShapesManager.Instance.ShowContextualShapes("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", shape);
                    return;
                }

                if (excelPptLinker.IsLinked)
                {
                    ContextualShapesManager.Instance.ShowContextualShapes("POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", shape);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the same single-shape and 100 ms rules as TryExcelLinkShapes, but passes the
        /// shape's contextual-shapes tag value to ShowContextualShapes without checking it.
        /// Exceptions are swallowed silently.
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

                var lastTime = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                var currentTime = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

                if (currentTime - lastTime <= 100)
                {
                    return;
                }

                var shape = selection.ShapeRange[1];
                var tags = shape.Tags;
                var contextualShapes = tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"];
                ContextualShapesManager.Instance.ShowContextualShapes(contextualShapes, shape);

            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Not wrapped in a try. An exception here reaches the outer catch of WindowSelectionChange
        /// and skips the rest of that handler.
        /// </summary>
        private void TryLogViewType()
        {
            var viewType = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType.GetLogValue();

            // The log entry and the control refresh happen only when the view's log value differs
            // from the last one recorded.
            if (viewType == _previousViewType)
            {
                return;
            }

            LogHelper.Information($"View type: {viewType}.");
            _previousViewType = viewType;

            InvalidateControls();
        }

        #endregion
    }
}
