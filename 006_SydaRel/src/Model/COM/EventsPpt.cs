using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using SydaRel.Model.ContextualShapes;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Library.Maps;
using SydaRel.Model.Links;
using SydaRel.Model.Messages;
using PuCommon.Model.Exceptions;
using PuCommon.Model.Logging;
using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PuCommon.Model.Helpers;
using PuCommon.Model.Contracts;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Factories;
using PuOfficeComWrapper.Ppt.Extensions;
using PuOfficeComWrapper.Ppt.Exceptions;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Office;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.COM
{
    internal class EventsPpt : OfficeEvents
    {
        readonly IDocumentStateListener _presentationStateListener;
        readonly IPuServiceProvider _serviceProviderPpt;

        string _lastOpenedPresentationFullName;

        /// <summary>
        /// These are the shape ids from the last shape or text selection, used to skip repeated
        /// selection events.
        /// </summary>
        HashSet<int> _exShapeIds = new HashSet<int>();
        DateTime _previousDateTime = DateTime.Now;
        string _previousViewType = string.Empty;

        int _shapesCountInSelection;

        public EventsPpt(
            IDocumentStateListener presentationStateListener, 
            IPuServiceProvider serviceProviderPpt,
            IPptApplicationProvider pptApplicationProvider,
            ICustomUiUpdater customUiUpdater,
            IOfficeSynchronization officeSynchronization) : 
            base(customUiUpdater, officeSynchronization, serviceProviderPpt)
        {
            // The application provider is used only to subscribe to events, so it is checked here
            // and not stored.
            PuContract.RequiresNotNull(PuContract.CheckParam(pptApplicationProvider, nameof(pptApplicationProvider)));

            _presentationStateListener = presentationStateListener;
            _serviceProviderPpt = serviceProviderPpt;

            SubscribeToPptEvents(pptApplicationProvider);
        }

        /// <summary>
        /// Each PowerPoint application event goes to the handler of the same name above.
        /// </summary>
        private void SubscribeToPptEvents(IPptApplicationProvider pptApplicationProvider)
        {
            try
            {
                var application = pptApplicationProvider.PptApplication;
                application.AfterDragDropOnSlide += AfterDragDropOnSlide;
                application.AfterNewPresentation += AfterNewPresentation;
                application.AfterPresentationOpen += AfterPresentationOpen;
                application.AfterShapeSizeChange += AfterShapeSizeChange;
                application.ColorSchemeChanged += ColorSchemeChanged;
                application.PresentationBeforeClose += PresentationBeforeClose;
                application.PresentationBeforeSave += PresentationBeforeSave;
                application.PresentationClose += PresentationClose;
                application.PresentationCloseFinal += PresentationCloseFinal;
                application.PresentationNewSlide += PresentationNewSlide;
                application.PresentationOpen += PresentationOpen;
                application.PresentationPrint += PresentationPrint;
                application.PresentationSave += PresentationSave;
                application.PresentationSync += PresentationSync;
                application.ProtectedViewWindowActivate += ProtectedViewWindowActivate;
                application.ProtectedViewWindowBeforeClose += ProtectedViewWindowBeforeClose;
                application.ProtectedViewWindowBeforeEdit += ProtectedViewWindowBeforeEdit;
                application.ProtectedViewWindowDeactivate += ProtectedViewWindowDeactivate;
                application.ProtectedViewWindowOpen += ProtectedViewWindowOpen;
                application.SlideSelectionChanged += SlideSelectionChanged;
                application.SlideShowBegin += SlideShowBegin;
                application.SlideShowEnd += SlideShowEnd;
                application.SlideShowNextBuild += SlideShowNextBuild;
                application.SlideShowNextClick += SlideShowNextClick;
                application.SlideShowNextSlide += SlideShowNextSlide;
                application.SlideShowOnNext += SlideShowOnNext;
                application.SlideShowOnPrevious += SlideShowOnPrevious;
                application.WindowActivate += WindowActivate;
                application.WindowBeforeDoubleClick += WindowBeforeDoubleClick;
                application.WindowBeforeRightClick += WindowBeforeRightClick;
                application.WindowDeactivate += WindowDeactivate;
                application.WindowSelectionChange += WindowSelectionChange;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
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
                LogHelper.Information("AfterNewPresentation: '" + GetPresentationName(presentation) + "'");

                CustomUiUpdater.ActivateZaltaVanTab();

                _serviceProviderPpt.GetService<IPresentationHelper>().SendFeatureUsageIfDefaultTheme(presentation);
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

                if (OfficeLegacyFilesHelper.IsLegacyFileFormat(presentation.FullName))
                {
                    FeatureUsageHelper.Update("PPT.PRESENTATION.LEGACY.OPEN", 1);
                }
                else
                {
                    FeatureUsageHelper.Update("PPT.PRESENTATION.OPEN", 1);
                }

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

                // The default-theme keyword is removed before every save, so it is not written
                // into the saved file.
                _serviceProviderPpt.GetService<IPresentationHelper>().RemoveKeywordBuiltInDocumentProperty(presentation, "SYDAREL_IS_DEFAULT_THEME_TAG");

                // The full name before the save is kept so that PresentationSave can spot a
                // save-as and report the old and new id. It stays null if no save has been seen
                // yet.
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

                // The map helper is looked up by the presentation's full name and may not exist,
                // so the null-conditional call skips cleanup in that case.
                _serviceProviderPpt.GetService<IMapHelper>(presentation.FullName)?.CleanMapWorkbook();

                // A count of 1 means the presentation being closed is the last one still open.
                if (_serviceProviderPpt.GetService<IPptApplicationProvider>().PptApplication.PresentationsCount == 1)
                {
                    OnLastFileClose();
                }

                RequestToCloseContextualWindows();

                // This runs last, after contextual windows are closed, and it is skipped if any
                // earlier step throws.
                _presentationStateListener.DocumentClosed(presentation.FullName);
            }
            catch (COMException ex)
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

                FeatureUsageHelper.Update("PPT.PRESENTATION.SLIDE.INSERT", 1);

                IPptSlide pptSlide = _serviceProviderPpt.GetService<IPptComWrapperFactories>().CreateSlide(slide);

                _serviceProviderPpt.GetService<ISlideInsertionHelper>().SetTombstoneCustomLayoutIfNeeded(pptSlide);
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

                _serviceProviderPpt.GetService<IPresentationHelper>().SendFeatureUsageIfDefaultTheme(presentation);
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
                // A different full name after saving means the document was saved under a new path
                // or name, so listeners are moved from the old id to the new one.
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

                // The protected flag is set before the ribbon is invalidated, so the refreshed
                // controls read the new state.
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
                // An empty slide range sends no message. When it is not empty, the message goes to
                // the default messenger and also to the add-in-scoped messenger when that one is
                // registered.
                if(slideRange.Count > 0)
                {
                    _serviceProviderPpt.GetService<IMessenger>().Send(SlideMessages.SlideSelectionChanged);
                    _serviceProviderPpt.GetService<IMessenger>("PPT_ADD_IN_SCOPE")?.Send(SlideMessages.SlideSelectionChanged);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// This treats a zero or negative size, or any failure to read the size, as "panel open". A
        /// true result makes SlideShowBegin leave slide-show mode unchanged.
        /// </summary>
        private static bool IsVisualizationPanelOpen(SlideShowWindow slideShowWindow)
        {
            try
            {
                var width = slideShowWindow.Width; // this will fail if SlideShow.View.Panel is open
                var height = slideShowWindow.Height; // this will fail if SlideShow.View.Panel is open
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

                // If the view panel is open, do NOT set the Slideshow mode to true. 
                if (IsVisualizationPanelOpen(slideShowWindow))
                {
                    return;
                }
                ChangeSlideShow(slideShowWindow.Presentation, true);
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

                ChangeSlideShow(presentation, false);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ChangeSlideShow(Presentation presentation, bool isInSlideShow)
        {
            IPptApplication pptApplication = _serviceProviderPpt.GetService<IPptApplicationProvider>().PptApplication;

            pptApplication.SetIsInSlideShow(presentation, isInSlideShow);

            // Notification UI state is refreshed only when the presentation that changed is the
            // active one. Slide-show state for other presentations is still recorded.
            if (presentation.FullName == pptApplication.ActivePresentation.FullName)
            {
                OfficeGlobals.Instance.PuOfficeApplication.NotifyNotificationManagerOfUiState();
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

                // The wrapper is built before the early returns. Its selection type and shape ids
                // feed HasSelectionChanged and the Excel-link check.
                PptSelection pptSelection = new PptSelection(selection, _serviceProviderPpt.GetService<IOfficeUndoService>(), _serviceProviderPpt.GetService<IOfficeColorManager>());

                if (WorkaroundHelper.DynamicOrganizeProcessing)
                    return;

                if (!OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                {
                    return;
                }

                // This check must run before SetInitializedIfNeeded and HandleViewTypeChange, so
                // an unchanged selection does no ribbon work at all.
                if (!HasSelectionChanged(pptSelection))
                    return;

                SetInitializedIfNeeded();
                HandleViewTypeChange();

                // Without a valid license, the view-type logging and ribbon refresh above still
                // happen. The contextual panels and control refreshes below do not.
                if (!LicenseManager.Instance.IsValidLicense)
                {
                    return;
                }

                TryContextualShapes(selection);
                TryExcelLinkShapes(pptSelection);

                // Shape-creation detection and control refresh only apply in normal slide view and
                // slide master view.
                PpViewType viewType = _serviceProviderPpt.GetService<IPptApplicationProvider>().PptApplication.ActiveWindow.ActivePane.ViewType;
                if(viewType != PpViewType.ppViewSlide && viewType != PpViewType.ppViewSlideMaster)
                {
                    return;
                }

                try
                {
                    //We are looking if the user has created a shape. 
                    if ((pptSelection.Type != PpSelectionType.ppSelectionSlides && pptSelection.Type != PpSelectionType.ppSelectionNone) &&
                        pptSelection.ShapeRange.Count == 1 &&
                        GetShapesCountInSelection() > _shapesCountInSelection)
                    {
                        // Highlight Power User Tab
                        CustomUiUpdater.ActivateZaltaVanTab();
                    }

                    try
                    {
                        // This refreshes the baseline for the next comparison. An empty or missing
                        // slide range resets it to 0, and any failure leaves the old value in
                        // place, so a failed read never raises the baseline.
                        IPptSlideRange activeSlideRange = _serviceProviderPpt.GetService<IPptApplicationProvider>().PptApplication.ActiveWindow2.ActiveSlideRange;
                        if (activeSlideRange is null || activeSlideRange.Count == 0)
                        {
                            _shapesCountInSelection = 0;
                        }
                        else
                        {
                            _shapesCountInSelection = activeSlideRange.Shapes.Count;
                        }
                    }
                    catch (PowerPointException)
                    {
                    }
                    catch (Exception)
                    {

                    }

                    // Refresh controls that depend on the selection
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
              
                // This only runs when the handler gets past every early return, so the 100 ms
                // window in CanProcessWindowSelectionChange is measured from the last fully
                // processed selection, not from the last event.
                _previousDateTime = DateTime.Now;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }  
        
        /// <summary>
        /// This returns true for any selection that is not shapes or text, and it clears the
        /// remembered ids so that the next shape selection always counts as a change. For shapes or
        /// text, only the set of ids is compared, so the order of selection and repeated ids don't
        /// matter. Re-selecting the same shapes returns false, and the caller then skips all ribbon
        /// and panel work.
        /// </summary>
        private bool HasSelectionChanged(PptSelection selection)
        {
            if (selection.Type != PpSelectionType.ppSelectionShapes && selection.Type != PpSelectionType.ppSelectionText)
            {
                _exShapeIds = new HashSet<int>();
                return true;
            }
            PptShapeRange shapeRange = selection.ShapeRange;

            HashSet<int> shapeIds = new HashSet<int>();
            foreach (PptShape item in shapeRange)
            {
                shapeIds.Add(item.Id);
            }

            bool result = !_exShapeIds.SetEquals(shapeIds);

            // The stored set is replaced even when nothing changed, so each call compares only
            // against the previous call.
            _exShapeIds = shapeIds;

            return result;
        }

        private int GetShapesCountInSelection()
        {
            try
            {
                return _serviceProviderPpt.GetService<IPptApplicationProvider>().PptApplication.ActiveWindow2.ActiveSlide.Shapes.Count;
            }
            catch
            {
                // If the active slide can't be read, the stored count is returned, so the "greater
                // than" check above comes out false and the tab is not activated.
                return _shapesCountInSelection;
            }
        }

        private void TryExcelLinkShapes(PptSelection selection)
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
                if (!CanProcessWindowSelectionChange())
                {
                    return;
                }

                IContextualShapesManagerService contextualShapesManagerService = _serviceProviderPpt.GetService<IContextualShapesManagerService>();

                PptShape pptShape = selection.ShapeRange[1];

                ExcelPptLinkShape excelPptLinkShape = ExcelPptLinkShape.Create(pptShape);
                if (!excelPptLinkShape.SupportsLink())
                {
                    return;
                }

                // A shape that already has a text link goes straight to the manage panel, with no
                // linker lookup.
                if (excelPptLinkShape.HasPuTextLink())
                {
                    contextualShapesManagerService.TryShowContextualTagShape("POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", pptShape.InteropShape);
                    return;
                }

                bool hasLinkFormat = excelPptLinkShape.HasLinkFormat();
                bool hasLinkRange = excelPptLinkShape.HasLinkRange();

                if (!hasLinkFormat && !hasLinkRange)
                {
                    return;
                }

                ExcelPptLinker linker;
                string linkerXml;
                // A shape that has no linker tag yet gets one attached now. Otherwise, the stored
                // XML is turned back into a linker.
                if (!pptShape.Tags.TryGetValue("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", out linkerXml))
                {
                    linker = _serviceProviderPpt.GetService<IExcelPptLinkCreator>().AttachLinkerToShape(pptShape, hasLinkFormat);
                }
                else
                {
                    linker = linkerXml.Deserialize<ExcelPptLinker>();
                }

                // Broken links, and links whose source name is at the maximum length, show no
                // panel.
                if (linker.IsBrokenLink)
                {
                    return;
                }

                if (linker.CanLink)
                {
                    contextualShapesManagerService.TryShowContextualTagShape("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", pptShape.InteropShape);
                }
                else
                {
                    if (linker.SourceFullNameMaxLengthReached)
                    {
                        return;
                    }

                    if (linker.IsLinked)
                    {
                        contextualShapesManagerService.TryShowContextualTagShape("POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", pptShape.InteropShape);
                    }
                }
            }
            catch (Exception) { }
        }

        private void TryContextualShapes(Selection selection)
        {
            try
            {
                // Contextual tag panels are never shown in slide master view.
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewSlideMaster)
                {
                    return;
                }
                if (selection.Type != PpSelectionType.ppSelectionShapes && selection.Type != PpSelectionType.ppSelectionText)
                {
                    return;
                }

                if (!CanProcessWindowSelectionChange())
                {
                    return;
                }

                var shapeRange = selection.ShapeRange;

                // Any count other than one, including zero, goes to the multiple-shape handler.
                if (shapeRange.Count != 1)
                {
                    _serviceProviderPpt.GetService<IContextualShapesManagerService>().TryShowContextualMultipleShape(shapeRange);
                    return;
                }

                Shape shape =  shapeRange[1];

                var shapeHelper = _serviceProviderPpt.GetService<IContextualShapeHelper>();
                if (!shapeHelper.TryGetTag(shape, out string tag))
                {
                    return;
                }

                _serviceProviderPpt.GetService<IContextualShapesManagerService>().TryShowContextualTagShape(tag, shape);
            }
            catch (Exception) { }
        }

        private bool CanProcessWindowSelectionChange()
        {
            // Both timestamps are cut to whole milliseconds before the difference is taken, so a
            // selection change counts as "too soon" when 100 ms or less have passed since the last
            // completed WindowSelectionChange. For example, a previous time of 12,000 ms and a
            // current time of 12,080 ms give 80, so the contextual panel is not shown.
            var previousTicks = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
            var currentTicks = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

            if (currentTicks - previousTicks <= 100)
            {
                return false;
            }
            return true;
        }

        private void HandleViewTypeChange()
        {
            // The ribbon is invalidated only when the logged view-type value differs from the last
            // one seen. The first call always differs, because the stored value starts as an empty
            // string.
            var viewTypeValue = _serviceProviderPpt.GetService<IPptApplicationProvider>().PptApplication.ActiveWindow.ActivePane.ViewType.GetLogValue();
            if (viewTypeValue != _previousViewType)
            {
                LogHelper.Information($"View type: {viewTypeValue}.");
                _previousViewType = viewTypeValue;
                CustomUiUpdater.InvalidateRibbon();
            }
        }

        /// <summary>
        /// This returns an empty string when the name can't be read, so log lines never make a
        /// handler fail.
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
