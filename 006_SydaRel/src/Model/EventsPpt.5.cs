// ReSharper disable PossibleNullReferenceException

#region

using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Managers;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Helpers;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using PuCommon.Model.Helpers._Debug;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Enums;
using PuCommon.Model.Logging;

#endregion

namespace SydaRel.Model
{
    internal partial class EventsPpt : OfficeEvents, IEventsPpt
    {
        /// <summary>
        /// The constructor is private, so instances come only through Instance. The timestamp,
        /// shape name and view type are set before SubscribeToPptEvents, so handlers that run after
        /// subscription compare against known values rather than defaults.
        /// </summary>
        private EventsPpt()
        {
            _previousDateTime = DateTime.Now;
            _exShapeName = string.Empty;
            _previousViewType = string.Empty;
            SubscribeToPptEvents();
        }

        /// <summary>
        /// Double-checked locking. The outer null test skips the lock once the instance exists. The
        /// inner test stops a second thread that waited on Lock from building, and subscribing,
        /// another EventsPpt.
        /// </summary>
        public static IEventsPpt Instance
        {
            get
            {
                if (_instance == null)
                    lock (Lock)
                    {
                        if (_instance == null)
                            _instance = new EventsPpt();
                    }
                return _instance;
            }
        }

        /// <summary>
        /// Reads the user setting on every call, so a change to the setting takes effect the next
        /// time the property is read.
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
        /// Keeps the ribbon handed over at load time in Ribbon.
        /// </summary>
        public override void Initialize(IRibbonUI ribbonTemp)
        {
            Ribbon = ribbonTemp;
        }

        #region Events handlers

        private void AfterDragDropOnSlide(Slide sld, float x, float y)
        {
        }

        /// <summary>
        /// A new presentation and an opened presentation both activate the tab the same way, driven
        /// by the IsPowerUserDefaultTab setting.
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
            LogHelper.Information("On before presentation save");
        }

        private void PresentationClose(Presentation presentation)
        {
        }

        /// <summary>
        /// OnLastFileClose runs only when the application's Presentations collection holds exactly
        /// one item at this point. Any exception from reading the collection is logged and not
        /// rethrown.
        /// </summary>
        private void PresentationCloseFinal(Presentation presentation)
        {
            try
            {
                if (ConstantsPpt.Instance.Application.Presentations.Count == 1)
                    OnLastFileClose();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Acts only on slides tagged POWER_USER_NEW_TEMPLATE_INSERTED, and only while
        /// ShouldInsertTemplateAsDestinationTheme is on. With the setting off, the tag stays on the
        /// slide.
        /// </summary>
        private void PresentationNewSlide(Slide slide)
        {
            try
            {
                if (slide.HasTag("POWER_USER_NEW_TEMPLATE_INSERTED"))
                {
                    if (ConstantsPpt.Instance.UserSettingsManager.ShouldInsertTemplateAsDestinationTheme)
                    {
                        // The layout is captured before reassignment, because it is deleted once
                        // the slide has moved to another layout.
                        var currentCustomLayout = slide.CustomLayout;
                        var customLayout =
                            CustomLayoutManager.Instance
                                .GetCustomLayout("POWER_USER_LAYOUT_TEMPLATES");
                        // Example: a tagged slide at index 3 with no template layout takes the
                        // layout of Slides[2]. Slides is 1-based.
                        if (customLayout != null)
                        {
                            slide.CustomLayout = customLayout;
                        }
                        else
                        {
                            // With no dedicated template layout, the slide takes the layout of the
                            // slide before it; the first slide keeps its own layout.
                            slide.CustomLayout = slide.SlideIndex > 1
                                ? ConstantsPpt.Instance.ActivePresentation.Slides[slide.SlideIndex - 1]
                                    .CustomLayout
                                : currentCustomLayout;
                        }
                        // A failed delete is swallowed on purpose, so the tag removal below still
                        // runs.
                        try
                        {
                            currentCustomLayout.Delete();
                        }
                        catch (Exception)
                        {
                        }
                        // Removing the marker means this slide is no longer treated as a freshly
                        // inserted template slide.
                        slide.Tags.Delete("POWER_USER_NEW_TEMPLATE_INSERTED");
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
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

        private void PresentationSync(Presentation presentation, MsoSyncEventType syncEventType)
        {
        }

        /// <summary>
        /// The IsProtected flag is set before InvalidateControls, so ribbon controls refreshed
        /// afterwards read the new state.
        /// </summary>
        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                InvalidateControls();
                LogHelper.Information("Protected mode: true");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow,
            PpProtectedViewCloseReason protectedViewCloseReason, ref bool cancel)
        {
        }

        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
        }

        /// <summary>
        /// Mirrors the activate handler. It clears the flag first, then refreshes the controls.
        /// </summary>
        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                InvalidateControls();
                LogHelper.Information("Protected mode: false");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
        }

        /// <summary>
        /// Empty selections are ignored, so ActiveSlideRange keeps the last non-empty slide range
        /// rather than being cleared.
        /// </summary>
        private void SlideSelectionChanged(SlideRange slideRange)
        {
            try
            {
                if (slideRange.Count != 0)
                    SlideManager.Instance.ActiveSlideRange = slideRange;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

		/// <summary>
		/// Returns true when the window reports a width or height of zero or less, or when reading
		/// either size throws. Example: width 0 and height 540 gives true.
		/// </summary>
		private static bool IsVisualizationPanelOpen(SlideShowWindow slideShowWindow)
		{
			try
			{
                float width = slideShowWindow.Width;
				float height = slideShowWindow.Height;
				return (width <= 0 || height <= 0);
			}
			catch (Exception)
			{
				return true;
			}
		}

		/// <summary>
		/// The slide-show flag is set only when IsVisualizationPanelOpen returns false; otherwise
		/// the handler returns without setting it. SlideShowEnd clears the flag unconditionally.
		/// </summary>
		private void SlideShowBegin(SlideShowWindow slideShowWindow)
        {
			try
			{
                if(IsVisualizationPanelOpen(slideShowWindow))
                {
					return;
				}

                OfficeGlobals.Instance.PuOfficeApplication.IsInSlideShow = true;
                LogHelper.Information("Slide show mode: true");
			}
			catch (Exception exception)
			{
				LogHelper.Error(exception);
			}
		}

        private void SlideShowEnd(Presentation presentation)
        {
			try
			{
				OfficeGlobals.Instance.PuOfficeApplication.IsInSlideShow = false;
				LogHelper.Information("Slide show mode: false");
			}
			catch (Exception exception)
			{
				LogHelper.Error(exception);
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

        /// <summary>
        /// Runs a chain of early exits in a fixed order. First the ribbon must be enabled, then the
        /// selection must have changed. View-type logging runs even for free licenses. Contextual
        /// and link shapes run only for other licenses. The tab activation and control refresh run
        /// only in slide view. An exception from TryLogViewType lands in the outer catch and skips
        /// everything after it.
        /// </summary>
        private void WindowSelectionChange(Selection selection)
        {
            try
            {
                if (!OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                    return;

                if (!HasSelectionChanged(selection))
                    return;

                SetInitializedIfNeeded();
                TryLogViewType();

                if (LicenseManager.Instance.IsFreeVersionLicense)
                    return;

                // Both helpers run on every pass that reaches here. Each applies its own
                // shape-type, count and timing checks, and each swallows its own errors.
                TryContextualShapes(selection);
                TryExcelLinkShapes(selection);

                // Leaving here, outside slide view, also skips the finally block below, so
                // _previousDateTime keeps its older value.
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewSlide)
                    return;

                try
                {
                    // The tab is activated when one shape is selected and the active slide now
                    // holds more shapes than _count saved on the previous pass. Example: _count 4
                    // and 5 shapes now, so a shape was added.
                    if (selection.Type != PpSelectionType.ppSelectionSlides &&
                        selection.Type != PpSelectionType.ppSelectionNone &&
                        selection.ShapeRange.Count == 1)
                        if (GetShapesCountInSelection() > _count)
                            ActivatePowerUserTab(ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab);

                    try
                    {
                        // A null or empty ActiveSlideRange resets _count to 0. If reading the
                        // count throws, _count keeps its previous value and only a debug
                        // notification is raised.
                        if (SlideManager.Instance.ActiveSlideRange == null)
                            _count = 0;
                        else if (SlideManager.Instance.ActiveSlideRange.Count == 0)
                            _count = 0;
                        else
                            _count = SlideManager.Instance.ActiveSlideRange.Shapes.Count;
                    }
                    catch (Exception exception)
                    {
                        DebugManager.AddDebugNotification(exception.Message);
                    }

                    // Refreshes every control implementing ISupportGetVisible, plus four
                    // text-fitting buttons, so their state follows the new selection.
                    InvalidateControls<ISupportGetVisible>();
                    InvalidateControl("btnRemoveInternalMargins");
                    InvalidateControl("btnFitShapeToText");
                    InvalidateControl("btnFitTextToShape");
                    InvalidateControl("btnShrinkTextOnOverflow");
                }
                catch (Exception exception)
                {
                    LogHelper.Error(exception);
                }
                finally
                {
                    // Stamped even when the inner block fails. The 100 ms checks in the Try
                    // helpers measure against this time from the previous pass, because those
                    // helpers run before this line.
                    _previousDateTime = DateTime.Now;
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Any selection other than exactly one shape, or text within one shape, clears the
        /// remembered name and counts as a change. The next single-shape selection is therefore
        /// always new. For one shape, the comparison is by name only. Example: selecting shape "A"
        /// twice in a row returns true, then false.
        /// </summary>
        private bool HasSelectionChanged(Selection selection)
        {
            if (selection.Type != PpSelectionType.ppSelectionShapes && selection.Type != PpSelectionType.ppSelectionText)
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
            string name = shapeRange.Name;
            bool result = _exShapeName != name;
            _exShapeName = name;
            return result;
        }

        /// <summary>
        /// On failure this returns _count itself, so the "greater than _count" test in
        /// WindowSelectionChange is false and the tab is not activated.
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
        /// Only a single selected shape with link format is considered. The link state is created
        /// on first sight and stored in a tag; on later selections it is read back from the tag.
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

                // Ticks are 100 ns, so dividing by 10,000 gives milliseconds. Example: previous
                // 1,000 ms and now 1,080 ms gives a gap of 80, which is 100 or less, so the method
                // returns.
                long num = _previousDateTime.Ticks / 10000;
                long num2 = DateTime.Now.Ticks / 10000;

                // If selecting via Shift + Down / Up
                if (num2 - num <= 100)
                {
                    return;
                }

                Shape shape = selection.ShapeRange[1];

                if (!shape.HasLinkFormat())
                    return;

                ExcelPptLinker linker;
                if (!shape.HasTag(TagNames.POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME))
                {
                    var source = shape.LinkFormat.SourceFullName;
                    var type = shape.IsChart()
                        ? LinkShapeType.Chart
                        : LinkShapeType.Table;
                    // Hyphens in the GUID become underscores, giving an id like
                    // POWER_USER_LINK_xxxx_xxxx. The serialized linker is written to the tag, so
                    // later selections deserialize it instead of building a new one.
                    var linkId = $"POWER_USER_LINK_{Helper.GetNewGuid().Replace("-", "_")}";
                    linker = new ExcelPptLinker(linkId, source, type);
                    shape.Tags.Add(TagNames.POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME, linker.Serialize());
                }
                else
                {
                    var value = shape.Tags[TagNames.POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME];
                    linker = value.Deserialize<ExcelPptLinker>();
                }

                // A broken link shows nothing. CanLink is tested before IsLinked, so when both are
                // true only the link set is shown, not the manage set.
                if (linker.IsBrokenLink)
                {
                    return;
                }

                if (linker.CanLink)
                {
                    ContextualShapesManager.Instance
                           .ShowContextualShapes(TagNames.POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME,
                                                 shape);
                    return;
                }
                else if (linker.IsLinked)
                {
                    ContextualShapesManager.Instance
                           .ShowContextualShapes(TagNames.POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME,
                                                 shape);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the same single-shape and 100 ms filters as TryExcelLinkShapes. It passes the
        /// value of POWER_USER_CONTEXTUAL_SHAPES_TAG, whatever it is, to the manager. Every
        /// exception is swallowed.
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

                long num = _previousDateTime.Ticks / 10000;
                long num2 = DateTime.Now.Ticks / 10000;

                // If selecting via Shift + Down / Up
                if (num2 - num <= 100)
                {
                    return;
                }

                Shape shape = selection.ShapeRange[1];
                var tags = shape.Tags;
                var tagName = tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"];

                ContextualShapesManager.Instance
                       .ShowContextualShapes(tagName,
                                             shape);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Logs and refreshes controls only when the logged view-type value differs from the last
        /// one seen. Repeated selections in the same view therefore cause no extra invalidation.
        /// This method has no try block of its own.
        /// </summary>
        private void TryLogViewType()
        {
            var viewType = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType.GetLogValue();

            if (viewType != _previousViewType)
            {
                LogHelper.Information("View type: " + viewType + ".");
                _previousViewType = viewType;
                InvalidateControls();
            }
        }
        #endregion
    }
}
