/*
 * Reacts to PowerPoint application events through one shared instance, whose private constructor
 * seeds the tracking fields and calls SubscribeToPptEvents. Several handlers set shared
 * application flags for protected view and slide show, then log or refresh ribbon controls. When a
 * new slide arrives, marker tags on it become a custom layout and, for some licenses, hyperlinked
 * notes. Selection changes take the longest path: a change check on the single selected shape,
 * view-type logging, contextual-shape and Excel-link lookups throttled by a 100 ms window, tab
 * activation when the slide gained shapes, and ribbon invalidation. Fields kept across calls hold
 * the last selection time, shape name, view type and shape count.
 */
using PuCommon.Model.Logging;
namespace SydaRel.Model
{
    #region Using directives
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.Office.Interop.PowerPoint;
    using ZaltaVan.Model.Interfaces;
    using ZaltaVan.Model.Links;
    using ZaltaVan.Model.Ppt;
    using ZaltaVan.Model.Server;
    using ZaltaVan.Views.Licenses;
    using SydaRel.Model.Helpers;
    using SydaRel.Model.Helpers.Extensions;
    using SydaRel.Model.Interfaces;
    using PuCommon.Model.Helpers;
    using Application = Microsoft.Office.Interop.PowerPoint.Application;
    using Core = Microsoft.Office.Core;
    using DateTime = System.DateTime;
    using DebugManager = PuCommon.Model.Helpers._Debug.DebugManager;
    using LinkShapeType = ZaltaVan.Model.Enums.LinkShapeType;
    using LogHelper = PuCommon.Model.Helpers.LogHelper;
    using MsoTriState = Microsoft.Office.Core.MsoTriState;
    using OfficeEvents = ZaltaVan.Model.OfficeEvents;
    using ZaltaVan.Model.Helpers;
    #endregion

    /// <summary>
    /// Start-up and ribbon behaviour comes from OfficeEvents; the explicit IOfficeEvents members at
    /// the end only forward to those inherited methods.
    /// </summary>
    internal class EventsPpt : OfficeEvents, IEventsPpt, IOfficeEvents
    {
        #region Fields

        /// <summary>
        /// The static constructor runs before any static member is touched, so Lock exists before
        /// Instance ever needs it.
        /// </summary>
        static EventsPpt()
        {
            Lock = new object();
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Private, so Instance is the only way to build one; _previousDateTime starts at
        /// construction time, so the 100 ms throttle is measured from here until the first
        /// selection change resets it.
        /// </summary>
        private EventsPpt()
        {
            _previousDateTime = DateTime.Now;
            _exShapeName = string.Empty;
            _previousViewType = string.Empty;
            SubscribeToPptEvents();
        }
        #endregion

        #region Interface Implementations
        /// <summary>
        /// Both start-up choices are read from the user settings on every access, so a settings
        /// change is seen without recreating this object.
        /// </summary>
        public override bool ShouldOpenTabExplorerAtStartup => ConstantsPpt.Instance.UserSettingsManager.OpenTabExplorerAtStartup;
        public override bool ShouldOpenLibraryAtStartup => ConstantsPpt.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup;
        #endregion

        #region Public properties and methods
        public static IEventsPpt Instance
        {
            get
            {
                // Double-checked locking: the outer test avoids the lock once the instance exists,
                // and the inner test stops two threads that both saw null from running the
                // constructor, and its event subscription call, twice.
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
        public override void Initialize(Core.IRibbonUI ribbonTemp)
        {
            // Stores the ribbon passed in by the host in the inherited Ribbon property.
            Ribbon = ribbonTemp;
        }
        #endregion

        #region Event Handling Methods

        private void AfterDragDropOnSlide(Slide sld, float x, float y)
        {
        }
        private void AfterNewPresentation(Presentation presentation)
        {
            // A debug switch shows the additional-information dialog with fixed sample values for
            // each new presentation.
            if (ConstantsForDebug.Instance.FOR_DEBUG_ALWAYS_GET_ADDITIONAL_LICENSE_POPUP)
            {
                var aiw = new AdditionalUserInformationView(true, true, true, new UserEmailInfos("First name", "Last name", "Organization name", "Job title", "Company web site", "France"));
                ZaltaVan.Views.Common.DialogHelper.Instance.ShowAsOfficeDialog(aiw);
            }

            // New and opened presentations both reapply the default-tab choice from user settings.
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
                // OnLastFileClose runs only when the application's collection holds exactly one
                // presentation at this point; any COM failure here is logged rather than thrown
                // back to PowerPoint.
                if (ConstantsPpt.Instance.Application.Presentations.Count == 1) OnLastFileClose();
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

                if (slide.HasTag("POWER_USER_NEW_TEMPLATE_INSERTED"))
                {
                    // The template tag is deleted only when the destination-theme setting applies
                    // the template layout; otherwise the tag stays on the slide.
                    if (UserSettingsManagerPu.Instance.ShouldInsertAsDestinationTheme)
                    {
                        Model.Managers.CustomLayoutManager.Instance.SetCustomLayout(slide, "POWER_USER_LAYOUT_TEMPLATES");
                        slide.Tags.Delete("POWER_USER_NEW_TEMPLATE_INSERTED");
                    }
                    // This check is nested in the template branch, so the extension tag is acted
                    // on only for slides that also carry the template tag.
                    if (slide.HasTag("POWER_USER_EXTENSION_TEMPLATE_INSERTED"))
                    {
                        // Notes are added only for a license that is not premium and when the user
                        // setting for these notes is on.
                        if (!LicenseManager.Instance.IsPremiumLicense && ConstantsPpt.Instance.UserSettingsManager.AddCommercialSlideNotes)
                        {
                            slide.InsertNote(string.Format(PuCommon.Properties.Translations.HINT_NOTIFICATION_THIS_TEMPLATE_WAS_INSERTED_FROM_POWER_USER_THE_PRODUCTIVITY_ADD_IN_FOR_POWERPOINT_EXCEL_AND_WORDXINSTALL_POWER_USER_TO_ACCESS_THOUSANDS_OF_TEMPLATES_ICONS_MAPS_DIAGRAMS_AND_CHARTS_WITH_POWER_USERXVISIT_YX_POWER_USER_SAS_TERMS_OF_LICENSE_COLON_Z, Environment.NewLine, "https://www.addin-vendor.example/", "https://www.addin-vendor.example/terms"));
                            // Each inserted address is searched for in the notes page's second
                            // shape; the click action is set to hyperlink and its address to the
                            // same text, so both addresses become clickable. If Find returns
                            // nothing, the exception ends the handler through the catch below.
                            slide.NotesPage.Shapes[2].TextFrame.TextRange.Find("https://www.addin-vendor.example/", 0, MsoTriState.msoFalse, MsoTriState.msoFalse).ActionSettings[PpMouseActivation.ppMouseClick].Action = PpActionType.ppActionHyperlink;
                            slide.NotesPage.Shapes[2].TextFrame.TextRange.Find("https://www.addin-vendor.example/", 0, MsoTriState.msoFalse, MsoTriState.msoFalse).ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.Address = "https://www.addin-vendor.example/";
                            slide.NotesPage.Shapes[2].TextFrame.TextRange.Find("https://www.addin-vendor.example/terms", 0, MsoTriState.msoFalse, MsoTriState.msoFalse).ActionSettings[PpMouseActivation.ppMouseClick].Action = PpActionType.ppActionHyperlink;
                            slide.NotesPage.Shapes[2].TextFrame.TextRange.Find("https://www.addin-vendor.example/terms", 0, MsoTriState.msoFalse, MsoTriState.msoFalse).ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.Address = "https://www.addin-vendor.example/terms";
                        }
                        // The extension tag is removed whether or not notes were written.
                        slide.Tags.Delete("POWER_USER_EXTENSION_TEMPLATE_INSERTED");
                    }
                }

                // This branch is independent of the template tags, so a slide can get both layouts
                // applied in sequence.
                if (slide.HasTag("POWER_USER_TOMBSTONE_INSERTED")) 
                {
                    Model.Managers.CustomLayoutManager.Instance.SetCustomLayout(slide, "POWER_USER_LAYOUT_TOMBSTONES");
                    slide.Tags.Delete("POWER_USER_TOMBSTONE_INSERTED");
                }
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
            LogHelper.Information("On presentation save");
        }

        private void PresentationSync(Presentation presentation, Core.MsoSyncEventType syncEventType)
        {
        }

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // The flag is set before invalidation so the refreshed controls can read the new
                // protected state.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                InvalidateControls();
                LogHelper.Information("Protected mode: true");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow,
            PpProtectedViewCloseReason protectedViewCloseReason,
            ref bool cancel)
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
                // Empty ranges are ignored, so the last non-empty range stays in ActiveSlideRange;
                // WindowSelectionChange later reads its shape count.
                if (slideRange.Count != 0) Model.Managers.SlideManager.Instance.ActiveSlideRange = slideRange;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// A window with zero or negative width or height, or one whose size cannot be read, is
        /// reported as true. SlideShowBegin then leaves the slide-show flag unchanged.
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

        private void SlideShowBegin(SlideShowWindow SlideShowWindow)
        {
            try
            {
                if (IsVisualizationPanelOpen(SlideShowWindow))
                {
                    return;
                }
                OfficeGlobals.Instance.PuOfficeApplication.IsInSlideShow = true;
                LogHelper.Information("Slide show mode: true");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void SlideShowEnd(Presentation pres)
        {
            try
            {
                // The flag is cleared on every show end, including shows whose start was skipped
                // by the size check.
                OfficeGlobals.Instance.PuOfficeApplication.IsInSlideShow = false;
                LogHelper.Information("Slide show mode: false");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void SlideShowNextBuild(SlideShowWindow Wn)
        {
        }

        private void SlideShowNextClick(SlideShowWindow Wn, Effect nEffect)
        {
        }

        private void SlideShowNextSlide(SlideShowWindow Wn)
        {
        }

        private void SlideShowOnNext(SlideShowWindow Wn)
        {
        }

        private void SlideShowOnPrevious(SlideShowWindow Wn)
        {
        }

        private void WindowActivate(Presentation Pres, DocumentWindow Wn)
        {
        }

        private void WindowBeforeDoubleClick(Selection Sel, ref bool Cancel)
        {
        }

        private void WindowBeforeRightClick(Selection Sel, ref bool Cancel)
        {
        }

        private void WindowDeactivate(Presentation Pres, DocumentWindow Wn)
        {
        }

        private void WindowSelectionChange(Selection selection)
        {
            try
            {
                // Nothing runs while the ribbon cannot be enabled, and _previousDateTime is not
                // updated either.
                if (!OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                {
                    return;
                }

                // Reselecting the same single shape stops here, before logging, contextual shapes
                // or invalidation.
                if (!HasSelectionChanged(selection))
                {
                    return;
                }

                SetInitializedIfNeeded();
                TryLogViewType();

                // Free-version licenses get logging and view tracking but no contextual shapes,
                // link handling or control refresh.
                if (LicenseManager.Instance.IsFreeVersionLicense)
                {
                    return;
                }

                // Both lookups run before _previousDateTime is refreshed, so they compare against
                // the time of the previous selection that reached the inner block.
                TryContextualShapes(selection);
                TryExcelLinkShapes(selection);

                var window = ConstantsPpt.Instance.Application.ActiveWindow;

                // The rest applies only to normal slide view; leaving early here also skips the
                // _previousDateTime update in the finally block.
                if (window.ActivePane.ViewType != PpViewType.ppViewSlide)
                {
                    return;
                }

                try
                {
                    // The slide's current shape count is compared with the count saved at the
                    // previous selection. For example, if _count is 4 and a newly inserted shape
                    // is selected on a slide now holding 5, then 5 > 4 and the tab is activated.
                    if ((selection.Type != PpSelectionType.ppSelectionSlides) && (selection.Type != PpSelectionType.ppSelectionNone)
                        && (selection.ShapeRange.Count == 1))
                    {
                        if (GetShapesCountInSelection() > _count)
                        {
                            ActivatePowerUserTab(ConstantsPpt.Instance.UserSettingsManager.IsPowerUserDefaultTab);
                        }
                    }

                    try
                    {
                        // A failure reading the active range is only reported to the debug
                        // manager, so invalidation below still runs.
                        if (Model.Managers.SlideManager.Instance.ActiveSlideRange == null)
                        {
                            _count = 0;
                        }
                        else
                        {
                            // The saved count comes from ActiveSlideRange, which
                            // SlideSelectionChanged keeps. An empty range gives 0.
                            _count = Model.Managers.SlideManager.Instance.ActiveSlideRange.Count == 0 ? 0 : Model.Managers.SlideManager.Instance.ActiveSlideRange.Shapes.Count;
                        }
                    }
                    catch (Exception ex) { DebugManager.AddDebugNotification($"{ex.Message}"); }

                    // Controls implementing the visibility interface are refreshed, then four
                    // text-fitting buttons individually.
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
                finally
                {
                    // The time is stamped even when the inner block fails, so the next 100 ms
                    // throttle window starts from this selection.
                    _previousDateTime = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }


        #endregion

        #region Methods
        /// <summary>
        /// Tracks the name of the single selected shape across calls. Any selection that is not
        /// exactly one shape, or text in one shape, counts as a change and clears the stored name.
        /// For example, selecting shape A twice returns true and then false; a slide selected in
        /// between resets the name, so A counts as changed again.
        /// </summary>
        private bool HasSelectionChanged(Selection selection)
        {
            string name;
            if ((selection.Type != PpSelectionType.ppSelectionShapes) && (selection.Type != PpSelectionType.ppSelectionText))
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

            name = shapeRange.Name;
            var retVal = _exShapeName != name;
            _exShapeName = name;

            return retVal;
        }
        private int GetShapesCountInSelection()
        {
            try
            {
                // The count is taken from the active slide, not from the selection, despite the
                // name.
                return ConstantsPpt.Instance.ActiveSlide.Shapes.Count;
            }
            catch
            {
                // On failure the stored count is returned, so the caller's greater-than test fails
                // and no tab switch happens.
                return _count;
            }
        }

        private void TryExcelLinkShapes(Selection selection)
        {
            try
            {
                if ((selection.Type != PpSelectionType.ppSelectionShapes) && (selection.Type != PpSelectionType.ppSelectionText))
                {
                    return;
                }
                if (selection.ShapeRange.Count != 1)
                {
                    return;
                }

                // Ticks are converted to whole milliseconds. If the last stamp is at t and the
                // call comes at t + 80, the difference 80 ≤ 100 skips the lookup; at t + 250 it
                // proceeds.
                var previousDateTime = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                var fiveTicks = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                if ((fiveTicks - previousDateTime) <= 100)
                {
                    return;
                }

                var shape = selection.ShapeRange[1];

                // A text link takes priority and always shows the manage group, before any chart
                // or table link checks.
                if (shape.HasPuTextLink())
                {
                    Model.Managers.ContextualShapesManager.Instance.ShowContextualShapes("POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", shape);
                    return;
                }

                var canLink = shape.HasLinkFormat();
                var canLinkRange = shape.HasLinkRange();
                // Shapes with neither a link format nor a linked range are left alone.
                if (!canLink && !canLinkRange)
                {
                    return;
                }

                ExcelPptLinker linker;
                // On first sight a linker is created and serialized into a tag. Later selections
                // rebuild it from that tag instead of creating a new one.
                if (!shape.HasTag("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"))
                {
                    // Only shapes with a link format provide a source path; a range-linked shape
                    // gets an empty path.
                    var path = canLink ? shape.LinkFormat.SourceFullName : string.Empty;
                    var type = shape.IsChart() ? LinkShapeType.Chart : LinkShapeType.Table;
                    linker = Model.Managers.SlideManager.Instance.CreateExcelPptLinker(type, path);
                    shape.Tags.Add("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", linker.Serialize());
                }
                else
                {
                    var serial = shape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"];
                    linker = serial.Deserialize<ExcelPptLinker>();
                }

                // The checks run in order: broken, then can-link, then linked. A broken linker
                // shows nothing, even if other flags are set.
                if (linker.IsBrokenLink)
                    return;

                if (linker.CanLink)
                {
                    Model.Managers.ContextualShapesManager.Instance.ShowContextualShapes("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", shape);
                    return;
                }

                if (linker.IsLinked)
                    Model.Managers.ContextualShapesManager.Instance.ShowContextualShapes("POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", shape);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void TryContextualShapes(Selection selection)
        {
            try
            {
                if ((selection.Type != PpSelectionType.ppSelectionShapes) && (selection.Type != PpSelectionType.ppSelectionText))
                {
                    return;
                }
                if (selection.ShapeRange.Count != 1)
                {
                    return;
                }

                // This uses the same 100 ms throttle as TryExcelLinkShapes, measured from the same
                // _previousDateTime stamp.
                var previousDateTime = _previousDateTime.Ticks / TimeSpan.TicksPerMillisecond;
                var fiveTicks = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
                if ((fiveTicks - previousDateTime) <= 100)
                {
                    return;
                }

                var shape = selection.ShapeRange[1];
                var shpTags = shape.Tags;
                // The tag value is passed as read to the manager, which decides what to show for
                // that key.
                var key = shpTags["POWER_USER_CONTEXTUAL_SHAPES_TAG"];
                Model.Managers.ContextualShapesManager.Instance.ShowContextualShapes(key, shape);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void TryLogViewType()
        {
            // The view type is logged and controls are invalidated only when the pane's view type
            // differs from the last one seen, so repeated selections in one view cost just the
            // comparison.
            var activeViewTypeString = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType.GetLogValue();
            if (activeViewTypeString == _previousViewType) return;

            LogHelper.Information($"View type: {activeViewTypeString}.");
            _previousViewType = activeViewTypeString;

            InvalidateControls();
        }

        #endregion

        #region Fields
        /// <summary>
        /// Lock guards only the creation of _instance; the remaining fields are read and written by
        /// the event handlers without locking.
        /// </summary>
        private static readonly object Lock;
        private static IEventsPpt _instance;
        /// <summary>
        /// This is the time of the last selection that reached the slide-view block; it is used by
        /// the 100 ms throttle.
        /// </summary>
        private DateTime _previousDateTime;
        /// <summary>
        /// This holds the name of the last single selected shape, or is cleared when the selection
        /// was anything else.
        /// </summary>
        private string _exShapeName;
        private string _previousViewType;
        /// <summary>
        /// This is the shape count of the active slide range at the last slide-view selection; it
        /// is compared to detect added shapes.
        /// </summary>
        private int _count;

        /// <summary>
        /// These explicit members pass each interface call straight to the inherited OfficeEvents
        /// method of the same name.
        /// </summary>
        void IOfficeEvents.WaitForOfficeToBeFullyLoaded() => WaitForOfficeToBeFullyLoaded();
        void IOfficeEvents.InvalidateRibbon() => InvalidateRibbon();
        void IOfficeEvents.TryUpdateVersion() => TryUpdateVersion();

        void IOfficeEvents.InvalidateControls<T>() => InvalidateControls<T>();

        void IOfficeEvents.InvalidateControl(string controlId) => InvalidateControl(controlId);

        void IOfficeEvents.ActivatePowerUserTab(bool isPowerUserDefaultTab) => ActivatePowerUserTab(isPowerUserDefaultTab);
        bool IOfficeEvents.TryForceEmailVerification() => TryForceEmailVerification();
        void IOfficeEvents.TryOpenTabExplorer() => TryOpenTabExplorer();
        void IOfficeEvents.TryOpenLibrary() => TryOpenLibrary();
        #endregion
    }
}
