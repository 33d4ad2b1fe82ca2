/*
 * Handles PowerPoint application events for this add-in and keeps shared add-in state in step with
 * them. A save is tracked in two steps: PresentationBeforeSave records the presentation's full
 * name, and PresentationSave compares it with the new name and reports a rename to the
 * presentation state listener. The protected-view and slide-show handlers set flags on the global
 * Office application object, then refresh ribbon controls or log. Newly inserted slides are
 * post-processed according to marker tags. On selection change, WindowSelectionChange filters
 * repeats, shows contextual shapes only when more than 100 ms have passed since the last handled
 * selection, and uses a remembered shape count to detect a newly inserted shape.
 */
using ZaltaVan.Model.Interfaces.Services;
using System;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Server;
using ZaltaVan.Views.Licenses;
using SydaRel.Model.Helpers;
using SydaRel.Model.Helpers.Extensions;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Managers;
using PuCommon.Model.Helpers;
using PuCommon.Model.Helpers._Debug;
using PuCommon.Properties;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using PuCommon.Model.Logging;

namespace SydaRel.Model
{
    internal partial class EventsPpt : OfficeEvents, Interfaces.IEventsPpt, ZaltaVan.Model.Interfaces.IOfficeEvents
    {
        #region	Constructors

        public EventsPpt(IPresentationStateListener presentationStateListener, IPuServiceProvider serviceProviderPpt)
        {
            // Starting at the current time means a single-shape selection made within 100 ms of
            // construction does not trigger the contextual-shape checks.
            this._previousDateTime = DateTime.Now;
            this._exShapeName = string.Empty;
            this._previousViewType = string.Empty;

            // The fields are assigned before SubscribeToPptEvents runs, so they are already set
            // when any handler it attaches is first called.
            this._presentationStateListener = presentationStateListener;
            this._serviceProviderPpt = serviceProviderPpt;

            SubscribeToPptEvents();
        }
        #endregion

        #region	Properties

        /// <summary>
        /// Both startup properties read the user's setting each time they are queried, so a changed
        /// setting applies on the next query.
        /// </summary>
        public override bool ShouldOpenTabExplorerAtStartup => ConstantsPpt.Instance.UserSettingsManager.OpenTabExplorerAtStartup;

        public override bool ShouldOpenLibraryAtStartup => ConstantsPpt.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup;

        #endregion

        #region	Methods

        public override void Initialize(IRibbonUI ribbonTemp)
        {
            // Stores the ribbon that is passed in; nothing else in this class sets Ribbon.
            this.Ribbon = ribbonTemp;
        }

        #region Application Events

        private void AfterDragDropOnSlide(Slide sld, float x, float y)
        {
            return;
        }

        private void AfterNewPresentation(Presentation presentation)
        {
            // When this debug switch is on, every new presentation opens the
            // additional-user-information dialog, filled with fixed placeholder values, before the
            // tab is activated.
            if (PuCommon.Model.Helpers.ConstantsForDebug.Instance.FOR_DEBUG_ALWAYS_GET_ADDITIONAL_LICENSE_POPUP)
            {
                AdditionalUserInformationView additionalUserInformationView = new(true, true, true, new UserEmailInfos("First name", "Last name", "Organization name", "Job title", "Company web site", "France"));
                DialogHelper.Instance.ShowAsOfficeDialog(additionalUserInformationView);
            }

            this.ActivateZaltaVanTab(ConstantsPpt.Instance.UserSettingsManager.IsZaltaVanDefaultTab);
        }

        private void AfterPresentationOpen(Presentation presentation)
        {
            this.ActivateZaltaVanTab(ConstantsPpt.Instance.UserSettingsManager.IsZaltaVanDefaultTab);
        }

        private void AfterShapeSizeChange(Shape shape)
        {
            return;
        }

        private void ColorSchemeChanged(SlideRange slideRange)
        {
            return;
        }

        private void PresentationBeforeClose(Presentation presentation, ref bool cancel)
        {
        }

        private void PresentationBeforeSave(Presentation presentation, ref bool cancel)
        {
            LogHelper.Information("On before presentation save");
            // This is the name the presentation has before the save, which PresentationSave
            // compares against after the save.
            _lastOpenedPresentationFullName = presentation.FullName;
        }

        private void PresentationClose(Presentation presentation)
        {
            try
            {
                // Only COM exceptions are caught here; any other exception thrown by the listener
                // propagates to the caller.
                _presentationStateListener.PresentationClosed(presentation.FullName);
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void PresentationCloseFinal(Presentation presentation)
        {
            try
            {
                // A count of 1 means the presentation now closing is the only one still open, so
                // OnLastFileClose runs once for the final file.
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
                // Marker tags on the inserted slide show where it came from. Each tag is deleted
                // once it has been handled, so a later event on the same slide does not process it
                // again.
                if (slide.HasTag("ZALTAVAN_NEW_TEMPLATE_INSERTED"))
                {
                    if (UserSettingsManagerPu.Instance.ShouldInsertAsDestinationTheme)
                    {
                        CustomLayoutManager.Instance.SetCustomLayout(slide, "ZALTAVAN_LAYOUT_TEMPLATES");
                        // The new-template tag is removed only when the destination-theme setting
                        // is on; if the setting is off, the tag stays on the slide.
                        slide.Tags.Delete("ZALTAVAN_NEW_TEMPLATE_INSERTED");
                    }

                    // The extension-template tag is checked only inside the new-template branch,
                    // so on its own it has no effect.
                    if (slide.HasTag("ZALTAVAN_EXTENSION_TEMPLATE_INSERTED"))
                    {
                        if (!LicenseManager.Instance.IsPremiumLicense && ConstantsPpt.Instance.UserSettingsManager.AddCommercialSlideNotes)
                        {
                            // The notice is added only for users without a premium license who
                            // have commercial slide notes enabled. The translated format receives
                            // a line break and two web addresses.
                            slide.InsertNote(string.Format(Translations.HINT_NOTIFICATION_THIS_TEMPLATE_WAS_INSERTED_FROM_ZALTAVAN_THE_PRODUCTIVITY_ADD_IN_FOR_POWERPOINT_EXCEL_AND_WORDXINSTALL_ZALTAVAN_TO_ACCESS_THOUSANDS_OF_TEMPLATES_ICONS_MAPS_DIAGRAMS_AND_CHARTS_WITH_POWER_USERXVISIT_YX_ZALTAVAN_SAS_TERMS_OF_LICENSE_COLON_Z,
                                Environment.NewLine, "https://www.office-addin.example/", "https://www.office-addin.example/terms"));
                            // Shapes[2] on the notes page is used as the notes text. Each address
                            // is located in that text, and its click action is turned into a
                            // hyperlink to the same address, so both addresses in the note become
                            // clickable.
                            slide.NotesPage.Shapes[2].TextFrame.TextRange.Find("https://www.office-addin.example/", 0, MsoTriState.msoFalse, MsoTriState.msoFalse).ActionSettings[PpMouseActivation.ppMouseClick].Action = PpActionType.ppActionHyperlink;
                            slide.NotesPage.Shapes[2].TextFrame.TextRange.Find("https://www.office-addin.example/", 0, MsoTriState.msoFalse, MsoTriState.msoFalse).ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.Address = "https://www.office-addin.example/";
                            slide.NotesPage.Shapes[2].TextFrame.TextRange.Find("https://www.office-addin.example/terms", 0, MsoTriState.msoFalse, MsoTriState.msoFalse).ActionSettings[PpMouseActivation.ppMouseClick].Action = PpActionType.ppActionHyperlink;
                            slide.NotesPage.Shapes[2].TextFrame.TextRange.Find("https://www.office-addin.example/terms", 0, MsoTriState.msoFalse, MsoTriState.msoFalse).ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.Address = "https://www.office-addin.example/terms";
                        }
                        slide.Tags.Delete("ZALTAVAN_EXTENSION_TEMPLATE_INSERTED");
                    }
                }

                if (slide.HasTag("ZALTAVAN_TOMBSTONE_INSERTED"))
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

        private void PresentationOpen(Presentation presentation)
        {
            return;
        }

        private void PresentationPrint(Presentation presentation)
        {
            return;
        }

        private void PresentationSave(Presentation presentation)
        {
            LogHelper.Information("On presentation save");

            // The full name changes when Save As writes to a new path. For example, if Deck.pptx
            // is saved as Deck2.pptx, the listener receives the old name and then the new one.
            if (presentation.FullName != _lastOpenedPresentationFullName)
            {
                _presentationStateListener.PresentationIdChanged(_lastOpenedPresentationFullName, presentation.FullName);
            }
        }

        private void PresentationSync(Presentation presentation, MsoSyncEventType syncEventType)
        {
            return;
        }

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // The flag is set before the controls are invalidated, so the ribbon's refresh
                // callbacks read the new protected state.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                this.InvalidateControls();

                LogHelper.Information("Protected mode: true");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, PpProtectedViewCloseReason protectedViewCloseReason, ref bool cancel)
        {
            return;
        }

        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            return;
        }

        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                this.InvalidateControls();

                LogHelper.Information("Protected mode: false");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
            return;
        }

        private void SlideSelectionChanged(SlideRange slideRange)
        {
            try
            {
                // Empty slide ranges are ignored, so ActiveSlideRange keeps the last non-empty
                // selection.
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
        /// Returns true when the window reports a zero or negative width or height, or when reading
        /// either value throws. SlideShowBegin treats true as a reason to leave the slide-show flag
        /// unset.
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
                if (IsVisualizationPanelOpen(slideShowWindow))
                {
                    return;
                }

                // The flag is set only after the size check passes.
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
            return;
        }

        private void SlideShowNextClick(SlideShowWindow slideShowWindow, Effect effect)
        {
            return;
        }

        private void SlideShowNextSlide(SlideShowWindow slideShowWindow)
        {
            return;
        }

        private void SlideShowOnNext(SlideShowWindow slideShowWindow)
        {
            return;
        }

        private void SlideShowOnPrevious(SlideShowWindow slideShowWindow)
        {
            return;
        }

        private void WindowActivate(Presentation presentation, DocumentWindow documentWindow)
        {
            return;
        }

        private void WindowBeforeDoubleClick(Selection selection, ref bool cancel)
        {
            return;
        }

        private void WindowBeforeRightClick(Selection selection, ref bool cancel)
        {
            return;
        }

        private void WindowDeactivate(Presentation presentation, DocumentWindow documentWindow)
        {
            return;
        }

        private void WindowSelectionChange(Selection selection)
        {
            try
            {
                // The handler returns early for two reasons: the ribbon cannot be enabled, or the
                // selection is the same single shape as before. Either way, nothing below runs and
                // neither _count nor _previousDateTime is updated.
                if (!OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled) { return; }
                if (!HasSelectionChanged(selection)) { return; }

                // Steps that follow run in order. View-type logging runs for every license.
                // Contextual and link shapes are skipped for the free version, and the insertion
                // detection and control refresh run only in the slide view.
                SetInitializedIfNeeded();

                TryLogViewType();

                if (LicenseManager.Instance.IsFreeVersionLicense) { return; }
                TryContextualShapes(selection);
                TryExcelLinkShapes(selection);

                // Slide view only. In other views, _count and _previousDateTime keep the values
                // from the last slide-view pass.
                if (ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewSlide) { return; }
                try
                {
                    // The insertion check needs exactly one selected shape, with slides and empty
                    // selections excluded. For example, if _count is 4 and the active slide now
                    // holds 5 shapes, 5 > 4 counts as a new shape and the tab is activated.
                    if (!(selection.Type == PpSelectionType.ppSelectionSlides) && selection.Type != PpSelectionType.ppSelectionNone)
                    {
                        if (selection.ShapeRange.Count == 1)
                        {
                            // New shape is insert
                            if (GetShapesCountInSelection() > _count)
                            {
                                ActivateZaltaVanTab(ConstantsPpt.Instance.UserSettingsManager.IsZaltaVanDefaultTab);
                            }
                        }
                    }

                    try
                    {
                        // _count records the shape count of the current slide range for comparison
                        // on the next selection. A missing or empty range stores 0.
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
                        // A failure while reading the count is reported as a debug notification
                        // only, so the control invalidation below still runs.
                        DebugManager.AddDebugNotification(ex.Message);
                    }

                    // The controls with visibility callbacks and the four text-fitting buttons are
                    // invalidated, so their state is re-evaluated for the new selection.
                    this.InvalidateControls<ZaltaVan.Model.CustomUI.Interfaces.Support.ISupportGetVisible>();
                    this.InvalidateControl("btnRemoveInternalMargins");
                    this.InvalidateControl("btnFitShapeToText");
                    this.InvalidateControl("btnFitTextToShape");
                    this.InvalidateControl("btnShrinkTextOnOverflow");
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                finally
                {
                    // The finally block stamps the time even when the steps above throw. This
                    // moment is the baseline for the 100 ms gap that both contextual-shape checks
                    // use.
                    _previousDateTime = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private bool HasSelectionChanged(Selection selection)
        {
            // Only a shape or text selection with exactly one shape is compared by name. Every
            // other selection clears the remembered name and counts as changed.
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

            // Example: selecting "Rectangle 3" twice in a row returns true and then false. If two
            // shapes are selected in between, the name is cleared, so selecting "Rectangle 3"
            // again returns true.
            string shapeName = shapeRange.Name;
            bool hasChanged = _exShapeName != shapeName;
            _exShapeName = shapeName;

            return hasChanged;
        }

        /// <summary>
        /// Counts the shapes on the whole active slide, not only the selection. If the count cannot
        /// be read, it returns _count, which makes the insertion comparison false.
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
                if (selection.Type != PpSelectionType.ppSelectionShapes && selection.Type != PpSelectionType.ppSelectionText)
                {
                    return;
                }

                if (selection.ShapeRange.Count != 1)
                {
                    return;
                }

                // Ticks are converted to milliseconds before subtracting. For example, a
                // difference of 1,500,000 ticks is 150 ms, which is greater than 100, so
                // processing continues; 80 ms would return.
                long previousMs = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                long currentMs = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

                long ms = currentMs - previousMs;

                if (!(ms > 100))
                {
                    return;
                }

                IContextualShapesManagerService contextualShapesManagerService = _serviceProviderPpt.GetService<IContextualShapesManagerService>();

                // The Tags collection indexes shapes from 1, so this is the single selected shape.
                Shape shape = selection.ShapeRange[1];
                // A text link takes priority: the management contextual shapes are shown, and the
                // linker logic below is skipped.
                if (shape.HasPuTextLink())
                {
                    const string tagName = "ZALTAVAN_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME";
                    contextualShapesManagerService.ShowContextualShapes(tagName, shape);
                    return;
                }

                bool hasLinkFormat = shape.HasLinkFormat();
                bool hasLinkRange = shape.HasLinkRange();
                if (!hasLinkFormat && !hasLinkRange)
                {
                    return;
                }

                const string nameTag = "ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME";
                ExcelPptLinker linker;
                // The linker is created once and stored on the shape as a serialized tag, so later
                // selections of the same shape deserialize it and do not build it again. A shape
                // with only a link range gets an empty source name.
                if (!shape.HasTag(nameTag))
                {
                    string shapeRangeSourceFullName = hasLinkFormat ? shape.LinkFormat.SourceFullName : string.Empty;
                    LinkShapeType linkShapeType = shape.IsChart() ? LinkShapeType.Chart : LinkShapeType.Shape;

                    linker = SlideManager.Instance.CreateExcelPptLinker(linkShapeType, shapeRangeSourceFullName);
                    shape.Tags.Add(nameTag, linker.Serialize());
                }
                else
                {
                    string serializedLinker = shape.Tags[nameTag];
                    linker = serializedLinker.Deserialize<ExcelPptLinker>();
                }

                // The link states are checked in this order: broken shows nothing, linkable shows
                // the link shapes, and linked shows the management shapes. If none applies,
                // nothing is shown.
                if (linker.IsBrokenLink)
                {
                    return;
                }

                if (linker.CanLink)
                {
                    const string tagName = "ZALTAVAN_POWER_POINT_EXCEL_LINK_TAG_NAME";
                    contextualShapesManagerService.ShowContextualShapes(tagName, shape);
                    return;
                }

                if (linker.IsLinked)
                {
                    const string tagName = "ZALTAVAN_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME";
                    contextualShapesManagerService.ShowContextualShapes(tagName, shape);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows the contextual shapes named by the shape's ZALTAVAN_CONTEXTUAL_SHAPES_TAG tag. It
        /// uses the same single-shape rule and the same 100 ms gap as TryExcelLinkShapes.
        /// </summary>
        private void TryContextualShapes(Selection selection)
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

                long previousMs = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                long currentMs = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;

                long ms = currentMs - previousMs;

                if (!(ms > 100))
                {
                    return;
                }

                Shape shape = selection.ShapeRange[1];
                Tags tags = shape.Tags;
                // The shape's own tag value names which contextual shapes group to show for it.
                string tagName = tags["ZALTAVAN_CONTEXTUAL_SHAPES_TAG"];

                IContextualShapesManagerService contextualShapesManagerService = _serviceProviderPpt.GetService<IContextualShapesManagerService>();
                contextualShapesManagerService.ShowContextualShapes(tagName, shape);
            }
            catch (Exception) { }
        }

        private void TryLogViewType()
        {
            // Logs and invalidates only when the view type differs from the last one seen, so
            // repeated selections in the same view do not refresh the controls.
            string viewType = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType.GetLogValue();

            if (viewType != _previousViewType)
            {
                LogHelper.Information($"View type: {viewType}.");
                _previousViewType = viewType;

                // Every control is invalidated, because what the ribbon can show depends on the
                // active view.
                this.InvalidateControls();
            }
        }

        #endregion

        #region IOfficeEvents

        /// <summary>
        /// Each IOfficeEvents member is an explicit implementation that forwards to the base
        /// class's member of the same name, so callers holding the interface reach the base
        /// behaviour.
        /// </summary>
        void ZaltaVan.Model.Interfaces.IOfficeEvents.WaitForOfficeToBeFullyLoaded() => base.WaitForOfficeToBeFullyLoaded();

        void ZaltaVan.Model.Interfaces.IOfficeEvents.InvalidateRibbon() => base.InvalidateRibbon();

        void ZaltaVan.Model.Interfaces.IOfficeEvents.TryUpdateVersion() => base.TryUpdateVersion();

        void ZaltaVan.Model.Interfaces.IOfficeEvents.InvalidateControls<T>() => base.InvalidateControls<T>();

        void ZaltaVan.Model.Interfaces.IOfficeEvents.InvalidateControl(string controlId) => base.InvalidateControl(controlId);

        void ZaltaVan.Model.Interfaces.IOfficeEvents.ActivateZaltaVanTab(bool isZaltaVanDefaultTab) => base.ActivateZaltaVanTab(isZaltaVanDefaultTab);

        bool ZaltaVan.Model.Interfaces.IOfficeEvents.TryForceEmailVerification() => base.TryForceEmailVerification();

        void ZaltaVan.Model.Interfaces.IOfficeEvents.TryOpenTabExplorer() => base.TryOpenTabExplorer();

        void ZaltaVan.Model.Interfaces.IOfficeEvents.TryOpenLibrary() => base.TryOpenLibrary();

        #endregion
        #endregion
    }
}
