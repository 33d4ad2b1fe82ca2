using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Managers;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Helpers._Debug;
using PuCommon.Properties;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using PuCommon.Model.Logging;

#pragma warning disable CS8601

namespace SydaRel.Model
{
    internal partial class EventsPpt : OfficeEvents, IEventsPpt
    {
        /// <summary>
        /// Subscribes to the application events in the constructor, so the listener and service
        /// provider must be assigned before this call.
        /// </summary>
        public EventsPpt(IDocumentStateListener presentationStateListener, IPuServiceProvider serviceProviderPpt)
        {
            // Starts the throttle clock at creation, so a selection change within 100 ms of
            // construction skips the contextual and spreadsheet-link panels.
            _previousDateTime = DateTime.Now;
            // Empty means no single shape is remembered, so the first single-shape selection
            // always counts as a change.
            _exShapeName = string.Empty;
            // Empty never equals a logged view type, so the first TryLogViewType call always logs
            // and invalidates the ribbon.
            _previousViewType = string.Empty;
            _presentationStateListener = presentationStateListener;
            _serviceProviderPpt = serviceProviderPpt;

            SubscribeToPptEvents();
        }

        #region IOfficeEvents

        public override bool ShouldOpenTabExplorerAtStartup { get => ConstantsPpt.Instance.UserSettingsManager.OpenTabExplorerAtStartup; }

        public override bool ShouldOpenLibraryAtStartup { get => ConstantsPpt.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup; }

        #endregion // IOfficeEvents

        #region Models

        /// <summary>
        /// Called when one or more shapes are dragged and dropped on a slide active window view. (DSO)
        /// </summary>
        /// <param name="sld"> Slide onto which shapes are dragged and dropped. </param>
        /// <param name="x">
        /// The horizontal location of the items (in points) relative to the left edge of the
        /// slide, where the left edge of the slide is 0.
        /// </param>
        /// <param name="y">
        /// The vertical location of the items (in points) relative to the top edge of the
        /// slide, where the top edge of the slide is 0.
        /// </param>
        private void AfterDragDropOnSlide(Slide sld, float x, float y)
        {//NOTE: Do nothing
        }

        /// <summary>
        /// Called when a new presentation has been created
        /// </summary>
        /// <param name="presentation"> Presentation object. </param>
        private void AfterNewPresentation(Presentation presentation)
        {
            try
            {
                if (ConstantsForDebug.ForDebugAlwaysGetAdditionalLicensePopup)
                {
                    var userEmailInfos = new ZaltaVan.Model.Server.UserEmailInfos("First name", "Last name", "Organization name", "Job title", "Company web site", "France");
                    var view = new ZaltaVan.Views.Licenses.AdditionalUserInformationView(true, true, true, userEmailInfos);
                    DialogHelper.Instance.ShowAsOfficeDialog(view);
                }

                ActivateZaltaVanTab(ConstantsPpt.Instance.UserSettingsManager.IsZaltaVanDefaultTab);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// This Event procedure occurs after a presentation is opened.
        /// </summary>
        /// <param name="presentation"> Presentation object. </param>
        private void AfterPresentationOpen(Presentation presentation)
        {
            try
            {
                FeatureUsageManager.Update("PPT.PRESENTATION.OPEN");

                ActivateZaltaVanTab(ConstantsPpt.Instance.UserSettingsManager.IsZaltaVanDefaultTab);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Called after the user resizes a shape.
        /// </summary>
        /// <param name="shape"> Shape that the user resized. </param>
        private void AfterShapeSizeChange(Shape shape)
        {
        }

        /// <summary>
        /// Occurs when one or more properties of a color scheme are changed.
        /// </summary>
        /// <param name="slideRange"> Slide range. </param>
        private void ColorSchemeChanged(SlideRange slideRange)
        {
            //NOTE: Do nothing
        }

        /// <summary>
        /// Occurs immediately before a presentation is closed.
        /// </summary>
        /// <param name="presentation"> Closing presentation. </param>
        /// <param name="cancel">
        /// True to cancel this event before it occurs; otherwise the default is False.
        /// </param>
        private void PresentationBeforeClose(Presentation presentation, ref bool cancel)
        {
            try
            {
                // Uses Name rather than FullName for logging. The fallback message below still
                // logs the close if reading the name throws.
                LogHelper.Information($"On presentation before close: {presentation.Name}");//NOTE: presentation.FullName throws Exception if unsaved presentation
            }
            catch
            {
                LogHelper.Information($"On presentation before close");
            }
        }

        /// <summary>
        /// Occurs immediately before the active presentation is saved.
        /// </summary>
        /// <param name="presentation"> Saving presentation. </param>
        /// <param name="cancel">
        /// Pass True to cancel this event before it occurs; otherwise the default is False.
        /// </param>
        private void PresentationBeforeSave(Presentation presentation, ref bool cancel)
        {
            try
            {
                LogHelper.Information($"On before presentation save");
                // Remembers the path before the save. PresentationSave compares against it to tell
                // a save-as from a plain save.
                _lastOpenedPresentationFullName = presentation.FullName;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Occurs when a presentation is closed.
        /// </summary>
        /// <param name="presentation"> The closing presentation. </param>
        private void PresentationClose(Presentation presentation)
        {
            try
            {
                // Uses Name rather than FullName for logging. The fallback message below still
                // logs the close if reading the name throws.
                LogHelper.Information($"On presentation close: {presentation.Name}");//NOTE: presentation.FullName throws Exception if unsaved presentation
            }
            catch
            {
                LogHelper.Information($"On presentation close");
            }
            try
            {
                // Both calls are keyed by FullName. If FullName throws, neither the map cleanup
                // nor the closed notification runs, and the error is only logged.
                _serviceProviderPpt.GetService<IMapService>(presentation.FullName)?.CleanMapWorkbook();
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

        /// <summary>
        /// Occurs when a presentation is completely closed.
        /// </summary>
        /// <param name="presentation"> The recently closed presentation. </param>
        private void PresentationCloseFinal(Presentation presentation)
        {
            try
            {
                // Runs the last-file handling only when the application reports exactly one
                // presentation at this point.
                if (ConstantsPpt.Instance.Application.PresentationsCount == 1)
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
        /// Occurs when a new slide is created.
        /// </summary>
        /// <param name="slide"> Slide object. </param>
        private void PresentationNewSlide(Slide slide)
        {
            try
            {
                FeatureUsageManager.Update("PPT.PRESENTATION.SLIDE.INSERT");
                // Template and tombstone insertions are marked with slide tags. Each tag is
                // deleted once it is handled, so a later new-slide event for the same slide does
                // not apply the layout or the note again.
                if (slide.HasTag("ZALTAVAN_NEW_TEMPLATE_INSERTED"))
                {
                    // The new-template tag is removed only when the destination-theme layout is
                    // applied. With that setting off, the tag stays on the slide.
                    if (UserSettingsManagerPu.Instance.ShouldInsertAsDestinationTheme)
                    {
                        CustomLayoutManager.Instance.SetCustomLayout(slide, "ZALTAVAN_LAYOUT_TEMPLATES");
                        slide.Tags.Delete("ZALTAVAN_NEW_TEMPLATE_INSERTED");
                    }
                    // The extension tag is nested under the new-template tag and is always
                    // deleted, even when no note is inserted.
                    if (slide.HasTag("ZALTAVAN_EXTENSION_TEMPLATE_INSERTED"))
                    {
                        if (!LicenseManager.Instance.IsPremiumLicense && ConstantsPpt.Instance.UserSettingsManager.AddCommercialSlideNotes)
                        {
                            // The promotional note goes only to non-premium licenses that have
                            // commercial notes enabled.
                            slide.InsertNote(string.Format(Translations.HINT_NOTIFICATION_THIS_TEMPLATE_WAS_INSERTED_FROM_ZALTAVAN_THE_PRODUCTIVITY_ADD_IN_FOR_POWERPOINT_EXCEL_AND_WORDXINSTALL_ZALTAVAN_TO_ACCESS_THOUSANDS_OF_TEMPLATES_ICONS_MAPS_DIAGRAMS_AND_CHARTS_WITH_POWER_USERXVISIT_YX_ZALTAVAN_SAS_TERMS_OF_LICENSE_COLON_Z,
                                Environment.NewLine,
                                "https://www.slide-addin.example/",
                                "https://www.slide-addin.example/terms"));
                            // Expects shape 2 of the notes page to hold the inserted text. Each
                            // link is made clickable in two steps: set the click action to
                            // hyperlink, then set its address. Find returns the first match in
                            // that text.
                            slide.NotesPage.Shapes[2].TextFrame.TextRange
                                .Find("https://www.slide-addin.example/").ActionSettings[PpMouseActivation.ppMouseClick].Action = PpActionType.ppActionHyperlink;
                            slide.NotesPage.Shapes[2].TextFrame.TextRange
                                .Find("https://www.slide-addin.example/").ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.Address = "https://www.slide-addin.example/";
                            slide.NotesPage.Shapes[2].TextFrame.TextRange
                                .Find("https://www.slide-addin.example/terms").ActionSettings[PpMouseActivation.ppMouseClick].Action = PpActionType.ppActionHyperlink;
                            slide.NotesPage.Shapes[2].TextFrame.TextRange
                                .Find("https://www.slide-addin.example/terms").ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.Address = "https://www.slide-addin.example/terms";
                        }
                        slide.Tags.Delete("ZALTAVAN_EXTENSION_TEMPLATE_INSERTED");
                    }
                }
                else if (slide.HasTag("ZALTAVAN_TOMBSTONE_INSERTED"))
                {
                    CustomLayoutManager.Instance.SetCustomLayout(slide, "ZALTAVAN_LAYOUT_TOMBSTONES");
                    slide.Tags.Delete("ZALTAVAN_TOMBSTONE_INSERTED");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Occurs when a presentation is opened.
        /// </summary>
        /// <param name="presentation"> Opened presentation. </param>
        private void PresentationOpen(Presentation presentation)
        {
        }

        /// <summary>
        /// Occurs when the active presentation is printed.
        /// </summary>
        /// <param name="presentation"> Printed presentation. </param>
        private void PresentationPrint(Presentation presentation)
        {
            //NOTE: Do nothing
        }

        /// <summary>
        /// Occurs after the active presentation is saved.
        /// </summary>
        /// <param name="presentation"> Saved presentation. </param>
        private void PresentationSave(Presentation presentation)
        {
            try
            {
                // Compares against the path captured in PresentationBeforeSave. A different path
                // after the save means a save-as, and the listener is told the old and new ids. If
                // BeforeSave did not capture a path, the stored value is null and the paths
                // differ.
                if (presentation.FullName != _lastOpenedPresentationFullName)
                {
                    LogHelper.Information("On presentation save as");
                    _presentationStateListener.DocumentIdChanged(_lastOpenedPresentationFullName!, presentation.FullName);

                }
                else
                {
                    LogHelper.Information("On presentation save");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Occurs when synchronization of a shared presentation takes place
        /// </summary>
        /// <param name="presentation"> Synchronized presentation. </param>
        /// <param name="syncEventType">
        /// MsoSyncEventType constant that identifies the type of synchronization event.
        /// </param>
        private void PresentationSync(Presentation presentation, MsoSyncEventType syncEventType)
        {
            //NOTE: Do nothing
        }

        /// <summary>
        /// Occurs when a protected view window is activated.
        /// </summary>
        /// <param name="protectedViewWindow"> Activated protected view window. </param>
        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // Sets the protected flag before invalidating, so ribbon callbacks read the new
                // state.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                InvalidateControls();
                LogHelper.Information($"Protected mode: true");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Occurs before the protected view window is closed.
        /// </summary>
        /// <param name="protectedViewWindow"> The protected view window being closed. </param>
        /// <param name="protectedViewCloseReason"> Constant describing the reason for the close. </param>
        /// <param name="cancel">
        /// True to cancel this event; false to allow the close to occur.
        /// </param>
        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, PpProtectedViewCloseReason protectedViewCloseReason, ref bool cancel)
        {
        }

        /// <summary>
        /// Called before protected View enters edit mode.
        /// </summary>
        /// <param name="protectedViewWindow"> Protected View window. </param>
        /// <param name="cancel">
        /// True to cancel this event before it occurs; otherwise, False.
        /// </param>
        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
        }

        /// <summary>
        /// Occurs when protected view window is deactivated.
        /// </summary>
        /// <param name="protectedViewWindow"> The deactivated protected view window. </param>
        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // Clears the protected flag before invalidating, so ribbon callbacks read the new
                // state.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                InvalidateControls();
                LogHelper.Information($"Protected mode: false");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Occurs when a protected view window is opened.
        /// </summary>
        /// <param name="protectedViewWindow"> Opened protected view window. </param>
        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
        }

        /// <summary>
        /// Occurs when the selected slide changes.
        /// </summary>
        /// <param name="slideRange"> Affected slide(s) selection. </param>
        private void SlideSelectionChanged(SlideRange slideRange)
        {
            try
            {
                // Ignores empty slide selections, so the last non-empty range stays active.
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
        /// Determines whether the visualization panel is open based on the size of the slide show window.
        /// This method checks the width and height of the slide show window to infer if the visualization panel is open.
        /// </summary>
        /// <param name="slideShowWindow">The slide show window to check.</param>
        /// <returns>True if the visualization panel is open, false otherwise.</returns>
        private static bool IsVisualizationPanelOpen(SlideShowWindow slideShowWindow)
        {
            try
            {
                float width = slideShowWindow.Width;
                float height = slideShowWindow.Height;

                // Treats a window with zero or negative width or height as the visualization
                // panel. Any failure reading the size also returns true, so SlideShowBegin then
                // leaves the slide-show flag unchanged.
                return width <= 0 || height <= 0;
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Occurs when slide show begins.
        /// </summary>
        /// <param name="slideShowWindow"> Slide show window. </param>
        private void SlideShowBegin(SlideShowWindow slideShowWindow)
        {
            try
            {
                // A slide show that opens in the visualization panel does not set the
                // in-slide-show flag.
                if (IsVisualizationPanelOpen(slideShowWindow))
                {
                    return;
                }

                OfficeGlobals.Instance.PuOfficeApplication.IsInSlideShow = true;
                LogHelper.Information($"Slide show mode: true");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Occurs when slide show ends.
        /// </summary>
        /// <param name="presentation"> Slide show presentation. </param>
        private void SlideShowEnd(Presentation presentation)
        {
            try
            {
                OfficeGlobals.Instance.PuOfficeApplication.IsInSlideShow = false;
                LogHelper.Information($"Slide show mode: false");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Occurs when the next builds in the slide show begin, as when multiple text lines appear in turn.
        /// </summary>
        /// <param name="slideShowWindow"> Slide show window. </param>
        private void SlideShowNextBuild(SlideShowWindow slideShowWindow)
        {
        }

        /// <summary>
        /// Occurs when you click a slide show during a slide show, provided there is an effect. You can
        /// test the effect to determine when text content starts appearing in a slide show.
        /// </summary>
        /// <param name="slideShowWindow"> Slide show window. </param>
        /// <param name="effect">
        /// Effect that is associated with the animation that was triggered
        /// by the click of the mouse.
        /// </param>
        private void SlideShowNextClick(SlideShowWindow slideShowWindow, Effect effect)
        {
        }

        /// <summary>
        /// Occurs when a new slide is shown in a slide show.
        /// </summary>
        /// <param name="slideShowWindow"> Slide show window. </param>
        private void SlideShowNextSlide(SlideShowWindow slideShowWindow)
        {
        }

        /// <summary>
        /// Occurs before the next slide in a slide show is shown.
        /// </summary>
        /// <param name="slideShowWindow">
        /// Slide show window.</param>
        private void SlideShowOnNext(SlideShowWindow slideShowWindow)
        {
            //NOTE: Do nothing
        }

        /// <summary>
        /// Occurs before the previous slide in a slide show is shown.
        /// </summary>
        /// <param name="slideShowWindow">
        /// Slide show window.</param>
        private void SlideShowOnPrevious(SlideShowWindow slideShowWindow)
        {
            //NOTE: Do nothing
        }

        /// <summary>
        /// Occurs when a presentation window is activated.
        /// </summary>
        /// <param name="presentation"> Presentation object. </param>
        /// <param name="documentWindow">
        /// Window that is activated, if Office is in normal (non-protected) view.
        /// </param>
        private void WindowActivate(Presentation presentation, DocumentWindow documentWindow)
        {
            //NOTE: Do nothing
        }

        /// <summary>
        /// Occurs before the normal working view double-clicks.
        /// </summary>
        /// <param name="selection"> Current selection in the active window. </param>
        /// <param name="cancel">
        /// Pass True to cancel this event before it occurs; otherwise the default is False.
        /// </param>
        private void WindowBeforeDoubleClick(Selection selection, ref bool cancel)
        {
            //NOTE: Do nothing
        }

        /// <summary>
        /// Occurs before the normal working view right-clicks.
        /// </summary>
        /// <param name="selection"> Current selection in the active window. </param>
        /// <param name="cancel">
        /// Pass True to cancel this event before it occurs; otherwise the default is False.
        /// </param>
        private void WindowBeforeRightClick(Selection selection, ref bool cancel)
        {
            //NOTE: Do nothing
        }

        /// <summary>
        /// Occurs when a presentation window is deactivated.
        /// </summary>
        /// <param name="presentation"> Presentation object. </param>
        /// <param name="documentWindow">
        /// Window that is deactivated if Office is in normal (non-protected) view.
        /// </param>
        private void WindowDeactivate(Presentation presentation, DocumentWindow documentWindow)
        {
            //NOTE: Do nothing
        }

        /// <summary>
        /// Occurs following any change in the selection on the normal working view in the active
        /// window or pane.
        /// </summary>
        /// <param name="selection"> Current selection in the active window. </param>
        private void WindowSelectionChange(Selection selection)
        {
            try
            {
                // The steps are ordered from cheapest exit to costly work. HasSelectionChanged
                // updates the remembered shape name, so it must run after the exits that should
                // not consume a change.
                if (FeatureToggles.WorkaroundDraggedShapes)
                {
                    if (WorkaroundHelper.DynamicOrganizeProcessing)
                    {
                        return;
                    }
                }

                if (!OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                {
                    return;
                }

                if (!HasSelectionChanged(selection))
                {
                    return;
                }

                SetInitializedIfNeeded();

                TryLogViewType();

                // Free-version licenses get view-type logging and initialization, but no
                // contextual panels and no ribbon refresh.
                if (LicenseManager.Instance.IsFreeVersionLicense)
                {
                    return;
                }

                // The contextual-shape panel is tried before the spreadsheet-link panel, so when
                // both apply, the link panel is shown last.
                TryContextualShapes(selection);

                TryExcelLinkShapes(selection);

                // Outside slide view, the method returns before the finally block, so
                // _previousDateTime is not refreshed.
                bool activeViewTypeIsSlide = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewSlide;

                if (!activeViewTypeIsSlide)
                {
                    return;
                }

                try
                {
                    try
                    {
                        // Despite the variable name, only a slides selection skips the
                        // inserted-shape check.
                        bool _selectionIsTextOrShape = selection.Type == PpSelectionType.ppSelectionSlides;
                        if (!_selectionIsTextOrShape)
                        {
                            switch (selection.Type)
                            {
                                case PpSelectionType.ppSelectionShapes:
                                case PpSelectionType.ppSelectionText:
                                    if (selection.ShapeRange.Count == 1)
                                    {
                                        // Activates the tab when the active slide now has more
                                        // shapes than the count remembered from the previous
                                        // selection change. For example, 5 shapes now against 4
                                        // remembered suggests a shape was just added. The
                                        // comparison must run before _count is refreshed below.
                                        if (this.GetShapesCountInSelection() > _count)
                                        {
                                            ActivateZaltaVanTab(ConstantsPpt.Instance.UserSettingsManager.IsZaltaVanDefaultTab);
                                        }
                                    }
                                    break;
                            }
                        }

                        try
                        {
                            if (SlideManager.Instance.ActiveSlideRange == null)
                            {
                                // Resets the count to 0 when there is no active slide range or it
                                // is empty. In that case the next check activates the tab whenever
                                // the slide has any shape.
                                _count = 0;
                            }
                            else if (SlideManager.Instance.ActiveSlideRange.Count == 0)
                            {
                                _count = 0;
                            }
                            else
                            {
                                _count = SlideManager.Instance.ActiveSlideRange.Shapes.Count;
                            }
                        }
                        catch (Exception ex)
                        {
                            // On failure, _count keeps its previous value.
                            DebugManager.AddDebugNotification(ex.Message);
                        }

                        InvalidateControls<ZaltaVan.Model.CustomUI.Interfaces.Support.ISupportGetVisible>();

                        InvalidateControl("btnRemoveInternalMargins");
                        InvalidateControl("btnFitShapeToText");
                        InvalidateControl("btnFitTextToShape");
                        InvalidateControl("btnShrinkTextOnOverflow");
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                }
                finally
                {
                    // Always stamps the time here, so the 100 ms throttle in the Try methods
                    // measures from the last handled selection change in slide view.
                    _previousDateTime = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Returns true when the selection is not a single shape or text selection, or when it is a
        /// single shape whose name differs from the remembered one. Selecting the same single shape
        /// twice in a row returns false.
        /// </summary>
        private bool HasSelectionChanged(Selection selection)
        {
            bool shapesSelection;
            switch (selection.Type)
            {
                case PpSelectionType.ppSelectionShapes:
                case PpSelectionType.ppSelectionText:
                {
                    shapesSelection = true;
                    break;
                }
                default:
                {
                    shapesSelection = false;
                    break;
                }
            }

            if (!shapesSelection)
            {
                // Clearing the name means reselecting the previously selected shape counts as a
                // change.
                _exShapeName = string.Empty;//NOTE: Allow to bypass test 'previousShapeName != shape.Name'
                return true;
            }

            ShapeRange shapeRange = selection.ShapeRange;
            if (shapeRange.Count != 1)
            {
                _exShapeName = string.Empty;//NOTE: Allow to bypass test 'previousShapeName != shape.Name'
                return true;
            }

            // Shapes are compared by name only, so two shapes with the same name on different
            // slides count as unchanged.
            string name = shapeRange.Name;
            bool selectionHasChanged = _exShapeName != name;
            _exShapeName = name;
            return selectionHasChanged;
        }

        /// <summary>
        /// If the active slide cannot be read, returns the remembered count, so the caller's
        /// greater-than check fails and the tab is not activated.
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
                switch (selection.Type)
                {
                    case PpSelectionType.ppSelectionShapes:
                    case PpSelectionType.ppSelectionText:
                        break;
                    default:
                        return;
                }

                if (selection.ShapeRange.Count != 1)
                {
                    return;
                }

                // Throttles panel display by time. For example, with the previous change at 1000
                // ms and now at 1150 ms, the 150 ms gap exceeds 100 ms and the method proceeds; a
                // gap of exactly 100 ms is skipped.
                long previousDateTimeTotalMilliseconds = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                long dateTimeNowTotalMilliseconds = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

                bool delayHasExpired = dateTimeNowTotalMilliseconds - previousDateTimeTotalMilliseconds > 100L;

                if (!delayHasExpired)
                {
                    return;
                }

                var contextualShapesManagerService = _serviceProviderPpt.GetService<IContextualShapesManagerService>();
                Shape shape = selection.ShapeRange[1];

                // A text link takes precedence and shows the manage panel without checking the
                // link tag.
                if (shape.HasPuTextLink())
                {
                    contextualShapesManagerService.TryShowContextualTagShape("ZALTAVAN_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", shape);
                    return;
                }

                bool hasLinkFormat = shape.HasLinkFormat();
                bool hasLinkRange = shape.HasLinkRange();
                bool hasPuTag = shape.HasTag("ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME");
                
                // Shapes with neither a link format nor a linked range are not spreadsheet-linked,
                // so no panel is shown.
                if (!hasLinkFormat && !hasLinkRange)
                {
                    return;
                }

                ExcelPptLinker excelPptLinker;

                // The first visit to an untagged linked shape creates a linker and stores it
                // serialized in the tag. Later visits deserialize the tag instead, so this
                // selection handler can write to the document.
                if (!hasPuTag)
                {
                    // A linked range without a link format gets an empty source name.
                    string sourceFullName = hasLinkFormat ? shape.LinkFormat.SourceFullName : string.Empty;
                    var linkType = shape.IsChart() ? ExcelPptLinkType.Chart : ExcelPptLinkType.Range;
                    excelPptLinker = SlideManager.Instance.CreateExcelPptLinker(linkType, sourceFullName);
                    shape.Tags.Add("ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME", excelPptLinker.Serialize());
                }
                else
                {
                    string tagValue = shape.Tags["ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME"];
                    excelPptLinker = tagValue.Deserialize<ExcelPptLinker>();
                }

                // A broken link shows no panel.
                if (excelPptLinker.IsBrokenLink)
                {
                    return;
                }

                // CanLink is checked before IsLinked. A linker that reports both shows the link
                // panel, not the manage panel.
                if (excelPptLinker.CanLink)
                {
                    contextualShapesManagerService.TryShowContextualTagShape("ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME", shape);
                }
                else if (excelPptLinker.IsLinked)
                {
                    contextualShapesManagerService.TryShowContextualTagShape("ZALTAVAN_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", shape);
                }
            }
            catch
            {
                // Every failure is swallowed without logging, so a COM error here only suppresses
                // the panel.
                return;
            }
        }

        private void TryContextualShapes(Selection selection)
        {
            try
            {
                switch (selection.Type)
                {
                    case PpSelectionType.ppSelectionShapes:
                    case PpSelectionType.ppSelectionText:
                        break;
                    default:
                        return;
                }

                // Uses the same 100 ms throttle as TryExcelLinkShapes.
                long previousDateTimeTotalMilliseconds = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                long dateTimeNowTotalMilliseconds = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

                bool delayHasExpired = dateTimeNowTotalMilliseconds - previousDateTimeTotalMilliseconds > 100L;

                if (!delayHasExpired)
                {
                    return;
                }
                
                ShapeRange shapeRange = selection.ShapeRange;

                // Selections of zero or several shapes go to the multiple-shape panel. Only a
                // single shape is looked up by its contextual tag.
                if (shapeRange.Count != 1)
                {
                    var contextualShapesManagerService = _serviceProviderPpt.GetService<IContextualShapesManagerService>();
                    contextualShapesManagerService.TryShowContextualMultipleShape(shapeRange);
                    return;
                }
                
                Shape shape = shapeRange[1];
                Tags shapeTags = shape.Tags;
                // The tag value is passed on as read, so a shape without the tag still reaches
                // TryShowContextualTagShape with whatever Tags returns for a missing name.
                string contextualCode = shapeTags["ZALTAVAN_CONTEXTUAL_SHAPES_TAG"];

                var service = _serviceProviderPpt.GetService<IContextualShapesManagerService>();
                service.TryShowContextualTagShape(contextualCode, shape);
            }
            catch (Exception)
            {
                return;
            }
        }

        private void TryLogViewType()
        {
            // Logs and invalidates the ribbon only when the view type changes, not on every
            // selection change.
            string viewTypeTest = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType.GetLogValue();
            if (viewTypeTest != _previousViewType)
            {
                LogHelper.Information($"View type: {viewTypeTest}.");
                _previousViewType = viewTypeTest;
                InvalidateControls();
            }
        }

        #endregion

        #region IEventsPpt

        /// <summary>
        /// These explicit members forward the interface calls to the matching methods on this
        /// instance.
        /// </summary>
        void IOfficeEvents.WaitForOfficeToBeFullyLoaded() => WaitForOfficeToBeFullyLoaded();

        void IOfficeEvents.InvalidateRibbon() => InvalidateRibbon();

        void IOfficeEvents.TryUpdateVersion() => TryUpdateVersion();

        void IOfficeEvents.Initialize(IRibbonUI ribbonTemp) => Initialize(ribbonTemp);

        void IOfficeEvents.InvalidateControls<T>() => InvalidateControls<T>();

        void IOfficeEvents.InvalidateControl(string controlId) => InvalidateControl(controlId);

        void IOfficeEvents.ActivateZaltaVanTab(bool isZaltaVanDefaultTab) => ActivateZaltaVanTab(isZaltaVanDefaultTab);

        bool IOfficeEvents.TryForceEmailVerification() => TryForceEmailVerification();

        void IOfficeEvents.TryOpenTabExplorer() => TryOpenTabExplorer();

        void IOfficeEvents.TryOpenLibrary() => TryOpenLibrary();

        void IOfficeEvents.InvalidateBackstage() => InvalidateBackstage();

        #endregion
    }
}
