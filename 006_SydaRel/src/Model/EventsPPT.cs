/*
 * Handles PowerPoint application events for the add-in. Each handler logs its event and wraps its
 * body in a try/catch, so failures are logged instead of raised back into PowerPoint. Some
 * handlers also update add-in state, the ribbon or listeners. The constructor passes the
 * application provider to SubscribeToPptEvents and keeps the document state listener and service
 * provider that the handlers use. Save handling pairs PresentationBeforeSave, which records the
 * full name, with PresentationSave, which compares against it to tell a save-as from a plain save.
 * Selection changes go through WindowSelectionChange, which uses shared fields for the last shape
 * ids, shape count, time and view type to filter events before showing contextual shapes and
 * refreshing ribbon controls.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Server;
using ZaltaVan.Views;
using ZaltaVan.Views.Licenses;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Links;
using SydaRel.Model.Messages;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using ZaltaVan.Views.Common;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;

namespace SydaRel.Model
{
    internal partial class EventsPpt : OfficeEvents
    {
        /// <summary>
        /// Told when a presentation closes or when its full name changes after a save-as; both
        /// calls pass FullName as the document key.
        /// </summary>
        private readonly IDocumentStateListener _presentationStateListener;
        private readonly IPuServiceProvider _serviceProviderPpt;
        /// <summary>
        /// Full name captured in PresentationBeforeSave and compared in PresentationSave; it stays
        /// null until the first save of the session.
        /// </summary>
        private string _lastOpenedPresentationFullName;
        /// <summary>
        /// Shape count of the active slide range from the last processed selection. A higher
        /// current count means a shape was added since then.
        /// </summary>
        private int _count;

        /// <summary>
        /// Time of the last selection that reached the ribbon refresh step. The contextual shape
        /// and Excel link checks skip selections within 100 ms of it.
        /// </summary>
        private DateTime _previousDateTime = DateTime.Now;
        /// <summary>
        /// Ids of the shapes in the last shape or text selection, used by HasSelectionChanged to
        /// ignore repeated selections of the same shapes.
        /// </summary>
        private HashSet<int> _exShapeIds = new HashSet<int>();
        /// <summary>
        /// Last logged view type value, so the ribbon is invalidated only when the view actually
        /// changes.
        /// </summary>
        private string _previousViewType = string.Empty;

        public EventsPpt(IDocumentStateListener presentationStateListener, IPuServiceProvider serviceProviderPpt, IApplicationPptProvider applicationPptProvider, ICustomUiUpdater customUiUpdater, IOfficeSynchronization officeSynchronization)
            : base(customUiUpdater, officeSynchronization, serviceProviderPpt)
        {
            // The provider is checked here because it is only passed to SubscribeToPptEvents and
            // is not kept in a field.
            PuContract.RequiresNotNull(PuContract.CheckParam(applicationPptProvider, nameof(applicationPptProvider)));

            _presentationStateListener = presentationStateListener;
            _serviceProviderPpt = serviceProviderPpt;
            // Subscription runs last so that handlers never fire before both fields above are
            // assigned.
            SubscribeToPptEvents(applicationPptProvider);
        }

        private void AfterDragDropOnSlide(Slide sld, float x, float y)
        {
            try
            {
                LogHelper.Trace("AfterDragDropOnSlide");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void AfterNewPresentation(Presentation presentation)
        {
            try
            {
                // GetPresentationName is used instead of presentation.Name so a failing COM read
                // yields an empty name rather than skipping the rest of the handler.
                LogHelper.Information("AfterNewPresentation: '" + GetPresentationName(presentation) + "'");
                // The override is there to always get the window to facilitate development
                if (ConstantsForDebug.ForDebugAlwaysGetAdditionalLicensePopup)
                {
                    // Builds the dialog with fixed sample values, so the window can be shown
                    // without real user data.
                    var window = new AdditionalUserInformationView(newUser: true, isFreemium: true, new UserEmailInfos("First name", "Last name", "Organization name", "Job title", "France"));
                    DialogHelper.Instance.ShowAsOfficeDialog(window);
                }

                CustomUiUpdater.ActivateZaltaVanTab();
                // New presentations are reported both here and in PresentationOpen; the helper
                // decides whether the theme qualifies.
                PresentationHelper.SendFeatureUsageIfDefaultTheme(presentation);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void AfterPresentationOpen(Presentation presentation)
        {
            try
            {
                LogHelper.Information("AfterPresentationOpen: '" + GetPresentationName(presentation) + "'");
                FeatureUsageHelper.Update("PPT.PRESENTATION.OPEN");

                CustomUiUpdater.ActivateZaltaVanTab();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void AfterShapeSizeChange(Shape shape)
        {
            try
            {
                LogHelper.Trace("AfterShapeSizeChange");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ColorSchemeChanged(SlideRange slideRange)
        {
            try
            {
                LogHelper.Trace("ColorSchemeChanged");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void PresentationBeforeClose(Presentation presentation, ref bool cancel)
        {
            try
            {
                LogHelper.Information("On presentation before close: '" + GetPresentationName(presentation) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void PresentationBeforeSave(Presentation presentation, ref bool cancel)
        {
            try
            {
                LogHelper.Information("On presentation before save: '" + GetPresentationName(presentation) + "'");
                // The marker keyword is removed from the built-in document properties before
                // PowerPoint writes the file.
                PresentationHelper.RemoveKeywordBuiltInDocumentProperty(presentation, "SYDAREL_IS_DEFAULT_THEME_TAG");
                // Recorded before the save runs so PresentationSave can compare it with the name
                // after the save. For example, Report.pptx followed by FullName Report v2.pptx is
                // treated as a save-as.
                _lastOpenedPresentationFullName = presentation.FullName;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void PresentationClose(Presentation presentation)
        {
            try
            {
                LogHelper.Information("On presentation close: '" + GetPresentationName(presentation) + "'");

                // The map service is looked up per presentation full name and may be absent, hence
                // the null-conditional call.
                var mapService = _serviceProviderPpt.GetService<IMapService>(presentation.FullName);
                mapService?.CleanMapWorkbook();

                // Notified after the map workbook cleanup and before contextual windows close. A
                // COM exception at any step skips the steps after it.
                _presentationStateListener.DocumentClosed(presentation.FullName);

                RequestToCloseContextualWindows();
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                LogHelper.Error(ex);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void PresentationCloseFinal(Presentation presentation)
        {
            try
            {
                LogHelper.Information("PresentationCloseFinal: '" + GetPresentationName(presentation) + "'");
                var applicationPptProvider = _serviceProviderPpt.GetService<IApplicationPptProvider>();
                // A count of 1 is treated as the last open presentation closing, which triggers
                // OnLastFileClose.
                if (applicationPptProvider.Application_Ppt.PresentationsCount == 1)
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
                LogHelper.Information("PresentationNewSlide");
                FeatureUsageHelper.Update("PPT.PRESENTATION.SLIDE.INSERT");

                // Runs after the usage update, so the insertion is counted even if the layout step
                // throws.
                SlideInsertionHelper.SetTombstoneCustomLayoutIfNeeded(slide);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void PresentationOpen(Presentation presentation)
        {
            try
            {
                LogHelper.Information("PresentationOpen - '" + GetPresentationName(presentation) + "'");

                PresentationHelper.SendFeatureUsageIfDefaultTheme(presentation);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void PresentationPrint(Presentation presentation)
        {
            try
            {
                LogHelper.Trace("PresentationPrint: '" + GetPresentationName(presentation) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void PresentationSave(Presentation presentation)
        {
            try
            {
                // Differing names mean the presentation was saved under a new name. The listener
                // then re-keys its state from the old full name to the new one.
                if (presentation.FullName != _lastOpenedPresentationFullName)
                {
                    LogHelper.Information("On presentation save as: '" + GetPresentationName(presentation) + "'");

                    _presentationStateListener.DocumentIdChanged(_lastOpenedPresentationFullName, presentation.FullName);
                }
                else
                {
                    LogHelper.Information("On presentation save: '" + GetPresentationName(presentation) + "'");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void PresentationSync(Presentation presentation, MsoSyncEventType syncEventType)
        {
            try
            {
                LogHelper.Information("PresentationSync: '" + GetPresentationName(presentation) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowActivate - Protected mode: true");
                // The global protected flag is set before invalidating the ribbon, so the ribbon
                // callbacks read the new value when they refresh.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                CustomUiUpdater.InvalidateRibbon();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, PpProtectedViewCloseReason protectedViewCloseReason, ref bool cancel)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowBeforeClose");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowBeforeEdit");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowDeactivate - Protected mode: false");
                // Mirrors ProtectedViewWindowActivate: the flag is cleared first, then the ribbon
                // is redrawn.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                CustomUiUpdater.InvalidateRibbon();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowOpen");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void SlideSelectionChanged(SlideRange slideRange)
        {
            try
            {
                LogHelper.Trace("SlideSelectionChanged");
                // An empty range leaves the previous ActiveSlideRange in place and sends no
                // messages.
                if (slideRange.Count == 0)
                {
                    return;
                }

                SlideHelper.ActiveSlideRange = slideRange;
                _serviceProviderPpt.GetService<IMessenger>().Send(SlideMessages.SlideSelectionChanged);
                // The second messenger is looked up under a scope name and may not be registered,
                // so the send is skipped when it is null.
                _serviceProviderPpt.GetService<IMessenger>("PPT_ADD_IN_SCOPE")?.Send(SlideMessages.SlideSelectionChanged);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Returns true when the window has no usable size or its size cannot be read. For example,
        /// width 0 and height 600 gives true, so SlideShowBegin leaves the slide show flag unset.
        /// </summary>
        private static bool IsVisualizationPanelOpen(SlideShowWindow slideShowWindow)
        {
            try
            {
                float width = slideShowWindow.Width;
                float height = slideShowWindow.Height;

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
                LogHelper.Trace("SlideShowBegin - Slide show mode: true");
                if (IsVisualizationPanelOpen(slideShowWindow))
                {
                    return;
                }

                var applicationPptProvider = _serviceProviderPpt.GetService<IApplicationPptProvider>();
                // Marks the presentation as in slide show only for windows with a positive width
                // and height. SlideShowEnd clears the mark without that check.
                applicationPptProvider.Application_Ppt.SetIsInSlideShow(slideShowWindow.Presentation, isInSlideShow: true);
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
                LogHelper.Trace("SlideShowEnd: '" + GetPresentationName(presentation) + "' - Slide show mode: false");
                var applicationPptProvider = _serviceProviderPpt.GetService<IApplicationPptProvider>();
                applicationPptProvider.Application_Ppt.SetIsInSlideShow(presentation, isInSlideShow: false);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void SlideShowNextBuild(SlideShowWindow slideShowWindow)
        {
            try
            {
                LogHelper.Trace("SlideShowNextBuild");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void SlideShowNextClick(SlideShowWindow slideShowWindow, Effect effect)
        {
            try
            {
                LogHelper.Trace("SlideShowNextClick");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void SlideShowNextSlide(SlideShowWindow slideShowWindow)
        {
            try
            {
                LogHelper.Trace("SlideShowNextSlide");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void SlideShowOnNext(SlideShowWindow slideShowWindow)
        {
            try
            {
                LogHelper.Trace("SlideShowOnNext");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void SlideShowOnPrevious(SlideShowWindow slideShowWindow)
        {
            try
            {
                LogHelper.Trace("SlideShowOnPrevious");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void WindowActivate(Presentation presentation, DocumentWindow documentWindow)
        {
            try
            {
                LogHelper.Information("WindowActivate: '" + GetPresentationName(presentation) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void WindowBeforeDoubleClick(Selection selection, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("WindowBeforeDoubleClick");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void WindowBeforeRightClick(Selection selection, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("WindowBeforeRightClick");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void WindowDeactivate(Presentation presentation, DocumentWindow documentWindow)
        {
            try
            {
                LogHelper.Information("WindowDeactivate: '" + GetPresentationName(presentation) + "'");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void WindowSelectionChange(Selection selection)
        {
            try
            {
                LogHelper.Trace("WindowSelectionChange");

                // The wrapper is built before the guards so that HasSelectionChanged and
                // TryExcelLinkShapes work on the same wrapped selection.
                var selectionWrapper = new SelectionWrapper(selection, _serviceProviderPpt.GetService<IOfficeUndoService>());

                // While the dragged-shapes workaround is active and dynamic organizing is running,
                // selection changes are ignored entirely.
                if (FeatureToggles.WorkaroundDraggedShapes && WorkaroundHelper.DynamicOrganizeProcessing)
                {
                    return;
                }

                if (!OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                {
                    return;
                }

                // Stops when the same set of shapes is selected again. Because HasSelectionChanged
                // also updates the stored ids, this call must happen once per event.
                if (!HasSelectionChanged(selectionWrapper))
                {
                    return;
                }

                // The first selection that passes the guards triggers initialization before any
                // view type or license handling.
                SetInitializedIfNeeded();

                HandleViewTypeChange();

                // Free licenses stop after the view type refresh, so they still get ribbon updates
                // on view changes but never contextual shapes or link handling.
                if (LicenseManager.Instance.IsFreeVersionLicense)
                {
                    return;
                }

                // Both contextual checks run before the view type filter below, so they see
                // selections in any view. TryContextualShapes skips the slide master view itself.
                TryContextualShapes(selection);
                TryExcelLinkShapes(selectionWrapper);

                var viewType = _serviceProviderPpt.GetService<IApplicationPptProvider>().Application_Ppt.ActiveWindow.ActivePane.ViewType;
                // Only normal slide and slide master views reach the tab activation and control
                // refresh below.
                if (viewType != PpViewType.ppViewSlide && viewType != PpViewType.ppViewSlideMaster)
                {
                    return;
                }


                try
                {
                    // The tab is activated when a single shape is selected and the active slide
                    // now holds more shapes than last recorded. For example, with _count 3,
                    // selecting a newly added fourth shape gives 4 > 3, and the tab opens.
                    if (selectionWrapper.Type != PpSelectionType.ppSelectionSlides
                        && selectionWrapper.Type != PpSelectionType.ppSelectionNone
                        && selectionWrapper.ShapeRange.Count == 1
                        && GetShapesCountInSelection() > _count)
                    {
                        CustomUiUpdater.ActivateZaltaVanTab();
                    }

                    try
                    {
                        // Records the count used by the next event's comparison. An empty or unset
                        // range resets it to 0.
                        if (SlideHelper.ActiveSlideRange == null || SlideHelper.ActiveSlideRange.Count == 0)
                        {
                            _count = 0;
                        }
                        else
                        {
                            _count = SlideHelper.ActiveSlideRange.Shapes.Count;
                        }
                    }
                    catch (Exception)
                    {
                        // Could be the layout view type that breaks
                    }

                    // Refreshes the visibility of controls that support it, then the named buttons
                    // whose state depends on the current selection.
                    CustomUiUpdater.InvalidateControlsWithSupport<ISupportGetVisible>();
                    CustomUiUpdater.InvalidateControl("btnRemoveInternalMargins");
                    CustomUiUpdater.InvalidateControl("btnFitShapeToText");
                    CustomUiUpdater.InvalidateControl("btnFitTextToShape");
                    CustomUiUpdater.InvalidateControl("btnShrinkTextOnOverflow");
                    CustomUiUpdater.InvalidateControl("btnMerging");
                    CustomUiUpdater.InvalidateControl("btnDefaultTextAndShapes");
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                finally
                {
                    // Updated in finally so the 100 ms window also restarts after a failed
                    // refresh.
                    _previousDateTime = DateTime.Now;
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Returns true when the selection differs from the last shape or text selection, and
        /// stores the new ids as the baseline. Order and duplicates do not count: stored {5, 7} and
        /// a new selection of 7 then 5 compare equal, so the method returns false.
        /// </summary>
        private bool HasSelectionChanged(SelectionWrapper selection)
        {
            // Force it in the case shapes
            if (selection.Type != PpSelectionType.ppSelectionShapes && selection.Type != PpSelectionType.ppSelectionText)
            {
                // Any other selection type, such as slides or none, clears the baseline and always
                // counts as changed. Reselecting shapes afterwards is then treated as new.
                _exShapeIds = new HashSet<int>();
                return true;
            }

            var shapes = selection.ShapeRange;
            var shapesIds = new HashSet<int>();

            foreach (PptShape shape in shapes)
            {
                shapesIds.Add(shape.Id);
            }

            bool shapesChange = !_exShapeIds.SetEquals(shapesIds);
            _exShapeIds = shapesIds;

            return shapesChange;
        }

        private int GetShapesCountInSelection()
        {
            try
            {
                // Reads the active slide's shape count. If that read fails, it returns the last
                // recorded count, so the comparison in WindowSelectionChange becomes false and the
                // tab is not activated.
                return ConstantsPpt.Instance.ActiveSlide.Shapes.Count;
            }
            catch
            {
                return _count;
            }
        }

        /// <summary>
        /// Shows a contextual shape for a single selected shape that carries an Excel link. Checks
        /// run in order: the selection is one shape, the call is not throttled, the shape supports
        /// links, it has a text link, it is not dead, it is not broken, and then whether it can
        /// link, has hit the name limit, or is linked.
        /// </summary>
        private void TryExcelLinkShapes(SelectionWrapper selection)
        {
            try
            {
                if (selection.Type != PpSelectionType.ppSelectionShapes && selection.Type != PpSelectionType.ppSelectionText)
                {
                    return;
                }

                if (selection.ShapeRange.Count != 1)
                {
                    return;
                }

                long previous = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                // Compares whole milliseconds with the last refresh. For example, last at 10000 ms
                // and now 10080 ms gives 80, so the shape is skipped; at 10150 ms the difference
                // is 150 and processing continues.
                if (DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond - previous <= 100)
                {
                    return;
                }

                var contextualShapesManagerService = _serviceProviderPpt.GetService<IContextualShapesManagerService>();
                // COM shape ranges are indexed from 1, so this is the single selected shape.
                var pptShape = selection.ShapeRange[1];

                var excelPptLinkShape = ExcelPptLinkShape.Create(pptShape);
                if (!excelPptLinkShape.SupportsLink())
                {
                    return;
                }

                bool hasPuTextLink = excelPptLinkShape.HasPuTextLink();
                if (hasPuTextLink)
                {
                    // A text link shows the management shape right away, without the link format,
                    // range or tag checks below.
                    contextualShapesManagerService.TryShowContextualTagShape("ZALTAVAN_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", pptShape.InteropShape);
                    return;
                }

                bool hasLinkFormat = excelPptLinkShape.HasLinkFormat();
                bool hasLinkRange = excelPptLinkShape.HasLinkRange();

                // Dead link
                if (!hasLinkFormat && !hasLinkRange)
                {
                    return;
                }

                ExcelPptLinker excelPptLinker;
                if (!pptShape.HasTag("ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME"))
                {
                    // An untagged shape gets a new linker attached, treated as a picture link when
                    // it has a link format. Tagged shapes reuse the linker stored in the tag.
                    excelPptLinker = ExcelPptLinkCreator.AttachLinkerToShape(pptShape, isPictureLink: hasLinkFormat);
                }
                else
                {
                    excelPptLinker = pptShape.Tags["ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME"].Deserialize<ExcelPptLinker>();
                }

                if (excelPptLinker.IsBrokenLink)
                {
                    return;
                }

                // A linker that can link shows the link creation shape and stops here, so a linker
                // that is both able to link and linked shows only this shape.
                if (excelPptLinker.CanLink)
                {
                    contextualShapesManagerService.TryShowContextualTagShape("ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME", pptShape.InteropShape);
                    return;
                }

                if (excelPptLinker.SourceFullNameMaxLengthReached)
                {
                    return;
                }

                // Reached only by linkers that cannot link and are under the source name length
                // limit. Of these, only linked ones show the management shape.
                if (excelPptLinker.IsLinked)
                {
                    contextualShapesManagerService.TryShowContextualTagShape("ZALTAVAN_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", pptShape.InteropShape);
                }
            }
            catch (Exception)
            {
                // Could be because of multi-selection of shapes
            }
        }

        /// <summary>
        /// Shows contextual shapes for the raw selection: the multi-shape variant for any count
        /// other than one, or the feature shape named in the single shape's tag.
        /// </summary>
        private void TryContextualShapes(Selection selection)
        {
            try
            {
                // Nothing is shown in slide master view, even for tagged shapes.
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewSlideMaster)
                {
                    return;
                }

                if (selection.Type != PpSelectionType.ppSelectionShapes && selection.Type != PpSelectionType.ppSelectionText)
                {
                    return;
                }

                long previous = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                // Same 100 ms throttle as in TryExcelLinkShapes, measured from the same shared
                // timestamp.
                if (DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond - previous <= 100)
                {
                    return;
                }

                var shapeRange = selection.ShapeRange;
                if (shapeRange.Count != 1)
                {
                    // Any count other than one, including zero, is handed to the multiple-shape
                    // display.
                    _serviceProviderPpt.GetService<IContextualShapesManagerService>().TryShowContextualMultipleShape(shapeRange);
                    return;
                }

                var shape = shapeRange[1];
                if (!shape.HasTag("ZALTAVAN_CONTEXTUAL_SHAPES_TAG"))
                {
                    return;
                }

                // The tag value is used directly as the feature name passed to the manager
                // service.
                string featureName = shape.Tags["ZALTAVAN_CONTEXTUAL_SHAPES_TAG"];

                var contextualShapesManagerService = _serviceProviderPpt.GetService<IContextualShapesManagerService>();
                contextualShapesManagerService.TryShowContextualTagShape(featureName, shape);
            }
            catch (Exception)
            {
                // Could be because of multi-selection of shapes
            }
        }

        private void HandleViewTypeChange()
        {
            // The view type is turned into its log string, and the comparison is done on that
            // string rather than on the enum value.
            string viewType = _serviceProviderPpt.GetService<IApplicationPptProvider>().Application_Ppt.ActiveWindow.ActivePane.ViewType.GetLogValue();
            if (viewType != _previousViewType)
            {
                LogHelper.Information($"View type: {viewType}.");
                _previousViewType = viewType;
                // The ribbon is invalidated once per view change, not on every selection.
                CustomUiUpdater.InvalidateRibbon();
            }
        }

        /// <summary>
        /// Returns an empty string when the name cannot be read, so log lines in the handlers still
        /// get written.
        /// </summary>
        private string GetPresentationName(Presentation presentation)
        {
            try
            {
                return presentation.Name;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
