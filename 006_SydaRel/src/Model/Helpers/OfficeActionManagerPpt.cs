/*
 * Routes PowerPoint ribbon and context-menu callbacks to actions, and answers Office's state
 * queries for each control id. Click handlers first strip a free-version prefix and give the base
 * class the first chance at the id. They then dispatch through a switch to ActionsPpt, the
 * icon-style manager or pane toggles, and turn failures into user notifications. The query methods
 * (IsPressed, GetEnabled, GetVisible, GetSize) read the active window's selection, the license,
 * user settings and the application width; IsPressed and GetEnabled log exceptions and fall back
 * to false. Several handlers invalidate a control or the whole ribbon after acting, so Office
 * calls the query methods again and the shown state follows the change.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using SydaRel.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.TaskPane;
using SydaRel.Model.Agenda;
using SydaRel.Model.Clean.Cleaner;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Languages;
using SydaRel.Model.Library.Icons;
using SydaRel.Model.Links;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Links;
using System.ComponentModel;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Properties;
using System;
using Core = Microsoft.Office.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Interop.PowerPoint;
using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Actions;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Ribbon callback target for PowerPoint. The base OfficeActionManager receives the file
    /// templates manager and supplies OnGalleryButtonClickBase and OnButtonClickBase, which see
    /// every id before the switches here do.
    /// </summary>
    class OfficeActionManagerPpt : OfficeActionManager
    {
        /// <summary>
        /// Resolves the task pane manager and pipette service when a query needs them, and is
        /// handed to the ActionsPpt pane, library and pipette calls.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;

        public OfficeActionManagerPpt(IPuServiceProvider serviceProvider,
                                      IFileTemplatesManager fileTemplatesManager) : base(fileTemplatesManager)
        {
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Width thresholds, in the units of the application's Width, used only when the user
        /// setting to hide secondary buttons is on. Each lower threshold subtracts the widths of
        /// the groups that disappear before it. With these values groupPictures needs 1110,
        /// btnChartEditor and ChartEditDataSource need 1080 (1110 - 30), groupView needs 1070 (1080
        /// - 10), and groupReuse with btnSaveInLibrary needs 1030 (1070 - 40).
        /// </summary>
        private const int RIBBON_VISIBILITY_WIDTH_THRESHOLD = 1110;
        private const int PICTURES_GROUP_WIDTH = 30;
        private const int CHART_EDITOR_WIDTH = 10;
        private const int VIEW_GROUP_WIDTH = 40;
        private const int REUSE_GROUP_WIDTH = 40;
        
        /// <summary>
        /// Handles gallery items of the icon-style context menus. The group, shape and free-form
        /// menus share item numbers 1 to 7, and each number maps to one ShapeIconStyle, so item 3
        /// from any of the three menus picks Brown.
        /// </summary>
        public override void OnGalleryButtonClicked(string controlId)
        {
            try
            {
                // The control is looked up with the id as received, prefix included, so
                // IsFreeVersionSpecific is read from the prefixed control before the id is
                // shortened.
                ControlBase control = CustomUiConstants.GetCustomUiControl(controlId);
                // Only an id that starts with the prefix and belongs to a free-version-specific
                // control is shortened, e.g. FREE_VERSION_btnX becomes btnX. A prefixed id whose
                // control lacks the flag is dispatched unchanged.
                if (controlId.StartsWith("FREE_VERSION_") &&
                    control.IsFreeVersionSpecific)
                    controlId = controlId.Substring("FREE_VERSION_".Length,
                                                    controlId.Length - "FREE_VERSION_".Length);

                // The base class handles ids shared with other hosts; true means the click was
                // consumed and nothing below runs.
                if (OnGalleryButtonClickBase(controlId))
                    return;

                switch (controlId)
                {
                    #region Context Menu

                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_1":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Grey);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_2":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Blue);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_3":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Brown);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_4":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Orange);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_5":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Green);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_6":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Turquoise);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_7":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Red);
                        break;

                    #endregion

                    default:
                        // An unknown id throws with the id in the message, and the catch below
                        // shows it to the user instead of silently ignoring the click.
                        throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                }
            }
            catch (Exception ex)
            {
                // Every failure, including unknown ids and errors inside the style update, becomes
                // an error notification; nothing propagates back to Office.
                NotificationManager.AddErrorNotification(ex);
            }
        }

        /// <summary>
        /// Runs a plain button's action in a fixed order: prefix stripping, base handling, the
        /// empty-presentation guard, the control's own ExecuteAction, and finally the id switch.
        /// </summary>
        public override void OnButtonClick(string controlId)
        {
            try
            {
                ControlBase control = CustomUiConstants.GetCustomUiControl(controlId);
                // Same prefix handling as in OnGalleryButtonClicked, with the control found by the
                // unstripped id.
                if (controlId.StartsWith("FREE_VERSION_") &&
                    control.IsFreeVersionSpecific)
                    controlId = controlId.Substring("FREE_VERSION_".Length,
                                                    controlId.Length - "FREE_VERSION_".Length);

                if (OnButtonClickBase(controlId))
                    return;

                // Actions start enabled; only controls that do not opt out through
                // IOverrideDefaultBehaviourWhenNoActiveDocument are checked against the slide
                // count.
                bool isActionEnabled = true;
                IOverrideDefaultBehaviourWhenNoActiveDocument overrideProperties = control as IOverrideDefaultBehaviourWhenNoActiveDocument;
                // ActivePresentation is read only on this path, so opted-out controls run even
                // when the presentation has zero slides.
                if (overrideProperties == null || !overrideProperties.ShouldOverrideDefaultBehaviourWhenNoActiveDocument)
                    isActionEnabled = ConstantsPpt.Instance.Application.ActivePresentation.Slides.Count > 0;

                if (!isActionEnabled)
                {
                    // The user gets an informational notification asking for a slide, and the
                    // click does nothing else.
                    NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_PRESENTATION_IS_EMPTY_PLEASE_INSERT_A_SLIDE_BEFORE_USING_POWER_USER,
                                                                         Translations.NOTIFICATION_TITLE_THIS_PRESENTATION_IS_EMPTY_PLEASE_INSERT_A_SLIDE_BEFORE_USING_POWER_USER));
                    return;
                }

                // A control that carries its own delegate runs it and skips the switch, so setting
                // ExecuteAction on a control takes precedence over any case for its id.
                if (control.ExecuteAction != null)
                {
                    control.ExecuteAction?.Invoke();
                    return;
                }

                switch (controlId)
                {
                    #region Help

                    // Ids starting with btnDefault are the main part of a split button and reuse
                    // the action of one of its items, here and in the groups below.
                    case "btnDefaultHelp":
                    case "btnFind":
                        ActionsPpt.Find();
                        break;
                    case "btnPptShortcuts":
                        ActionsPpt.OpenShortCuts();
                        break;

                    #endregion

                    #region Library

                    case "btnInsertTemplates":
                        // The first argument is the requested pane visibility, the same slot
                        // OnToggleButtonClicked fills with isPressed, so these buttons always ask
                        // for the pane to be shown. Only the LibraryType differs between them.
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.Templates, _serviceProvider);
                        break;
                    case "btnInsertIcons":
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.Icons, _serviceProvider);
                        break;
                    case "btnInsertPictures":
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.Pictures, _serviceProvider);
                        break;
                    case "btnInsertCharts":
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.Charts, _serviceProvider);
                        break;
                    case "btnInsertMaps":
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.Maps, _serviceProvider);
                        break;
                    // Tombstones open the Calendar library type; GetVisible shows this button only
                    // when the server has shared tombstone libraries.
                    case "btnInsertTombstones":
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.Calendar, _serviceProvider);
                        break;
                    case "btnDiagrams":
                        ActionsPpt.InsertDiagrams();
                        break;

                    #endregion

                    #region Tools

                    case "btnInsertStamps":
                        ActionsPpt.ManageTools(InsertTool.Stamps);
                        break;
                    case "btnDefaultTools":
                    case "btnStickyNotes":
                        ActionsPpt.InsertStickyNotes();
                        break;
                    case "btnMiniSlide":
                        ActionsPpt.InsertMiniSlide();
                        break;
                    case "btnSummary":
                        ActionsPpt.CreateSummary();
                        break;
                    case "btnSaveInLibrary":
                        ActionsPpt.SaveSlidesInTemplates(_serviceProvider);
                        break;
                    case "btnClipboard":
                        ActionsPpt.ChangeClipboardVisibility();
                        break;
                    case "btnPipetteCopy":
                        // Invalidating the whole ribbon after copying makes Office query
                        // GetEnabled again, where btnPipetteApply follows
                        // IPptPipetteService.CanPaste and can now become enabled.
                        ActionsPpt.PipetteCopyFormat(_serviceProvider);
                        OfficeGlobals.Instance.PuOfficeApplication.OfficeEvents.InvalidateRibbon();
                        break;
                    case "btnPipetteApply":
                        ActionsPpt.PipetteApplyFormat(_serviceProvider);
                        break;
                    case "btnCleaner":
                        CleanerManager.Instance.ShowTaskPane();
                        break;
                    case "btnReplaceColor":
                        ActionsPpt.ReplaceColor();
                        break;
                    case "btnApplySelectiveFormatting":
                        ActionsPpt.ApplySelectiveFormatting();
                        break;
                    case "btnRemoveContent":
                        ActionsPpt.RemoveContentFromSelectedShapes();
                        break;
                    case "btnChartEditor":
                        ActionsPpt.CreateChartEditor();
                        break;

                    #endregion

                    #region Text and Shapes

                    case "btnDefaultChangeCase":
                    case "btnChangeCaseSentenceCase":
                        ActionsPpt.ChangeCaseSentenceCase();
                        break;
                    case "btnChangeCaseLowerCase":
                        ActionsPpt.ChangeCaseLowerCase();
                        break;
                    case "btnChangeCaseUpperCase":
                        ActionsPpt.ChangeCaseUpperCase();
                        break;
                    case "btnChangeCaseCapitalizeEachWord":
                        ActionsPpt.ChangeCaseCapitalizeEachWord();
                        break;
                    case "btnChangeCaseToggleCase":
                        ActionsPpt.ChangeCaseToggleCase();
                        break;
                    case "btnChangeCaseSuperscript":
                        ActionsPpt.ChangeCaseSuperscript();
                        break;
                    case "btnChangeCaseSubscript":
                        ActionsPpt.ChangeCaseSubscript();
                        break;
                    // GetEnabled enables the spacing buttons only for a shape selection of two or
                    // more shapes.
                    case "btnIncreaseHorizontalSpacing":
                        ActionsPpt.Spacing(SpacingType.IncreaseHorizontal);
                        break;
                    case "btnDecreaseHorizontalSpacing":
                        ActionsPpt.Spacing(SpacingType.DecreaseHorizontal);
                        break;
                    case "btnIncreaseVerticalSpacing":
                        ActionsPpt.Spacing(SpacingType.IncreaseVertical);
                        break;
                    case "btnDecreaseVerticalSpacing":
                        ActionsPpt.Spacing(SpacingType.DecreaseVertical);
                        break;
                    case "btnDefaultSymmetry":
                    case "btnVerticalSymmetry":
                        ActionsPpt.VerticalSymmetry();
                        break;
                    case "btnHorizontalSymmetry":
                        ActionsPpt.HorizontalSymmetry();
                        break;
                    case "btnDefaultStack":
                    case "btnStackLeft":
                        ActionsPpt.Stack(StackType.Left);
                        break;
                    case "btnStackRight":
                        ActionsPpt.Stack(StackType.Right);
                        break;
                    case "btnStackTop":
                        ActionsPpt.Stack(StackType.Top);
                        break;
                    case "btnStackBottom":
                        ActionsPpt.Stack(StackType.Bottom);
                        break;
                    case "btnOrganize":
                        ActionsPpt.OrganizeShapes();
                        break;
                    case "btnMergeShapes":
                        ActionsPpt.MergeShapes();
                        break;
                    case "btnUnmergeShapes":
                        ActionsPpt.UnMergeShapes();
                        break;
                    // The select-same buttons differ only in the SelectToolType criterion passed
                    // to the same action.
                    case "btnSelectSameFillColor":
                        ActionsPpt.SelectSameTool(SelectToolType.FillColor);
                        break;
                    case "btnSelectSameAutoshape":
                        ActionsPpt.SelectSameTool(SelectToolType.AutoShape);
                        break;
                    case "btnSelectSameName":
                        ActionsPpt.SelectSameTool(SelectToolType.ShapeName);
                        break;
                    case "btnSelectSameHeight":
                        ActionsPpt.SelectSameTool(SelectToolType.Height);
                        break;
                    case "btnSelectSameWidth":
                        ActionsPpt.SelectSameTool(SelectToolType.Width);
                        break;
                    case "btnSelectSameSize":
                        ActionsPpt.SelectSameTool(SelectToolType.Size);
                        break;
                    case "btnSelectSameFontColor":
                        ActionsPpt.SelectSameTool(SelectToolType.FontColor);
                        break;
                    case "btnSelectSameFontName":
                        ActionsPpt.SelectSameTool(SelectToolType.FontName);
                        break;
                    case "btnSelectSameFontSize":
                        ActionsPpt.SelectSameTool(SelectToolType.FontSize);
                        break;
                    case "btnSelectSameText":
                        ActionsPpt.SelectSameTool(SelectToolType.Text);
                        break;
                    case "btnSelectSameOutlineColor":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineForeColorRgb);
                        break;
                    case "btnSelectSameOutlineWeight":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineWeight);
                        break;
                    case "btnSelectSameOutlineDash":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineDashStyle);
                        break;
                    case "btnSelectSameOutlineBegin":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineBeginArrowheadStyle);
                        break;
                    case "btnSelectSameOutlineEnd":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineEndArrowheadStyle);
                        break;
                    case "btnSelectSameOutlineBeginAndEnd":
                        ActionsPpt.SelectSameTool(SelectToolType.OutlineBeginAndEndArrowheadStyle);
                        break;
                    // GetEnabled enables the swap-position buttons only when exactly two shapes
                    // are selected. btnSwapText uses the same action with the Text type and also
                    // needs both shapes to have text frames.
                    case "btnDefaultSwapPositions":
                    case "btnSwapPositionsTopLeftAnchor":
                        ActionsPpt.SwapShapes(SwapShapesPositionsType.TopLeftAnchor);
                        break;
                    case "btnSwapPositionsTopRightAnchor":
                        ActionsPpt.SwapShapes(SwapShapesPositionsType.TopRightAnchor);
                        break;
                    case "btnSwapPositionsTopCenterAnchor":
                        ActionsPpt.SwapShapes(SwapShapesPositionsType.TopCenterAnchor);
                        break;
                    case "btnSwapPositionsMiddleCenterAnchor":
                        ActionsPpt.SwapShapes(SwapShapesPositionsType.MiddleCenterAnchor);
                        break;
                    case "btnSwapText":
                        ActionsPpt.SwapShapes(SwapShapesPositionsType.Text);
                        break;
                    case "btnSwapAnimations":
                        ActionsPpt.SwapAnimations(SwapShapesAnimationsType.Animations);
                        break;
                    case "btnStraightenLine":
                        ActionsPpt.StraightenLine();
                        break;
                    // The set-same buttons share the two-or-more-shapes rule of the spacing
                    // buttons in GetEnabled.
                    case "btnSetSameSize":
                        ActionsPpt.SetSameSize();
                        break;
                    case "btnSetSameHeight":
                        ActionsPpt.SetSameHeight();
                        break;
                    case "btnSetSameWidth":
                        ActionsPpt.SetSameWidth();
                        break;

                    #endregion

                    #region Save and Send

                    case "btnSetPassword":
                        ActionsPpt.SetPassword();
                        break;
                    case "btnRemovePassword":
                        ActionsPpt.RemovePassword();
                        break;
                    // The default save-and-send button sends all slides as a pptx.
                    case "btnDefaultSaveAndSend":
                    case "btnSendAllSlides":
                        ActionsPpt.SendAllSlidesAsPptx();
                        break;
                    case "btnSaveAndSend":
                        ActionsPpt.OpenSaveAndSendView();
                        break;
                    case "btnSendSelectedSlides":
                        ActionsPpt.SendSelectedSlidesAsPptx();
                        break;
                    case "btnSaveAllSlides":
                        ActionsPpt.SaveAllSlidesAsPptx();
                        break;
                    case "btnSaveSelectedSlides":
                        ActionsPpt.SaveSelectedSlidesAsPptx();
                        break;
                    case "btnRenamePresentation":
                        ActionsPpt.RenamePresentation();
                        break;

                    #endregion

                    #region Agenda

                    case "btnAgenda":
                        // Opens the agenda pane; the toggle path in OnToggleButtonClicked passes
                        // the pressed state instead of true.
                        ActionsPpt.ToggleAgendaPane(true, _serviceProvider);
                        break;

                    #endregion

                    #region Link Manager

                    // Both ids ask for the link manager pane to be shown.
                    case "btnDefaultLinkManager":
                    case "btnLinkManager":
                        ActionsPpt.ToggleLinkManager(true, _serviceProvider);
                        break;
                    case "btnUpdateAllLinks":
                        // Each bulk link action builds a fresh link manager view model, which
                        // lives only for this call. It calls Initialize before executing one of
                        // its commands with a null parameter.
                        var updateAllLinksViewModel = new TaskPaneExcelPptLinkManagerViewModel();
                        updateAllLinksViewModel.Initialize();

                        updateAllLinksViewModel.UpdateAllCommand.Execute(null);
                        break;
                    case "btnInsertValuesFromLinkedExcelCell":
                        ActionsPpt.AddTextLink();
                        break;
                    case "btnBreakAllLinks":
                        var breakAllLinksViewModel = new TaskPaneExcelPptLinkManagerViewModel();
                        breakAllLinksViewModel.Initialize();

                        breakAllLinksViewModel.BreakAllLinksCommand.Execute(null);
                        break;
                    case "btnLinkManagerUserGuide":
                        var linkManagerUserGuideViewModel = new TaskPaneExcelPptLinkManagerViewModel();
                        linkManagerUserGuideViewModel.Initialize();

                        linkManagerUserGuideViewModel.HelpCommand.Execute(null);
                        break;

                    #endregion

                    default:
                        // Unlike the gallery handler, this throws without a message; the catch
                        // still turns it into an error notification.
                        throw new InvalidEnumArgumentException();
                }
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex);
            }
        }

        /// <summary>
        /// Reports toggle state for ribbon buttons. Any id not listed is unpressed, every button is
        /// unpressed in protected view or a slide show, and exceptions are logged and reported as
        /// unpressed.
        /// </summary>
        public override bool IsPressed(string controlId)
        {
            try
            {
                if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
                    return false;

                // The task pane service is resolved on every call but used only by the pane cases.
                ITaskPaneManagerService taskPaneManagerService = _serviceProvider.GetService<ITaskPaneManagerService>();

                switch (controlId)
                {
                    // The default text-and-shapes button shares the internal-margins state read
                    // from SlideManager.
                    case "btnDefaultTextAndShapes":
                    case "btnRemoveInternalMargins":
                        return SlideManager.Instance.HasInternalMargins();
                    case "btnFitShapeToText":
                        return ShapeManager.Instance.IsFitShapeToText();
                    // These two buttons show the inverse of ShapeManager: they are pressed when
                    // IsFitTextToShape or IsShrinkTextOnOverflow returns false.
                    case "btnFitTextToShape":
                        return !ShapeManager.Instance.IsFitTextToShape();
                    case "btnShrinkTextOnOverflow":
                        return !ShapeManager.Instance.IsShrinkTextOnOverflow();
                    case "btnLockAspectRatio":
                        return GetLockAspectRatioPressed();
                    // Pane buttons are pressed only when their pane is both visible and attached
                    // to the active document.
                    case "btnDefaultLibrary":
                        return taskPaneManagerService.IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.Library);
                    case "btnAgenda":
                        return taskPaneManagerService.IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.Agenda);
                    case "btnCleaner":
                        return taskPaneManagerService.IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.CleanManager);
                    case "btnTabExplorer":
                        // A tab explorer pane that does not exist yet reports false. A visible one
                        // is shown again through ToggleTabExplorerPane(true) before true is
                        // returned, so each state query also repeats the show request.
                        bool isTaskPanePresentTabExplorer = taskPaneManagerService.IsTaskPanePresent(TaskPaneEnum.TabExplorer);
                        if (!isTaskPanePresentTabExplorer)
                            return false;
                        bool isTaskPaneVisibleTabExplorer = taskPaneManagerService.IsTaskPaneVisible(TaskPaneEnum.TabExplorer, TaskPaneTabExplorerViewModel.TaskPaneTitle);
                        if (isTaskPaneVisibleTabExplorer)
                            ActionsPpt.ToggleTabExplorerPane(true, _serviceProvider);
                        return isTaskPaneVisibleTabExplorer;
                    case "btnDefaultLinkManager":
                    case "btnLinkManager":
                        // Same pattern as the tab explorer: a missing pane gives false, and a
                        // visible pane, matched by ExcelPptLinkHelper.TaskPaneTitle, is re-shown
                        // before true is returned.
                        bool isTaskPanePresent = taskPaneManagerService.IsTaskPanePresent(TaskPaneEnum.LinkManager);
                        if (!isTaskPanePresent)
                            return false;
                        bool isTaskPaneVisible = taskPaneManagerService.IsTaskPaneVisible(TaskPaneEnum.LinkManager, ExcelPptLinkHelper.TaskPaneTitle);
                        if (isTaskPaneVisible)
                            ActionsPpt.ToggleLinkManager(true, _serviceProvider);
                        return isTaskPaneVisible;
                    default:
                        return false;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Pressed only when every selected shape has its aspect ratio locked. The notes pane or an
        /// empty selection give false, while an exception gives true.
        /// </summary>
        private static bool GetLockAspectRatioPressed()
        {
            try
            {
                if (PresentationManager.Instance.IsInSlideNotes())
                    return false;

                if (!SlideManager.Instance.HasShapeOrTextSelection())
                    return false;

                ShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
                // The COM ShapeRange is 1-based, hence i from 1 through Count. Only msoFalse ends
                // the loop early; msoTrue and other tri-state values such as mixed let it
                // continue.
                for (int i = 1; i <= shapeRange.Count; i++)
                {
                    Shape shape = shapeRange[i];
                    if (shape.LockAspectRatio == Core.MsoTriState.msoFalse)
                        return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                // On failure the button reports pressed, unlike the false fallback of the other
                // query methods.
                return true;
            }
        }

        /// <summary>
        /// Decides whether a control is clickable from the current selection. Ids not named here
        /// are enabled whenever the application is not protected, not in a slide show and allows
        /// the ribbon; exceptions are logged and disable the control.
        /// </summary>
        public override bool GetEnabled(string controlId)
        {
            try
            {
                if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow ||
                    !OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                    return false;

                bool shapeOrTextSelected = SlideManager.Instance.HasShapeOrTextSelection();
                // shapeRange stays null without a shape or text selection. Every later use sits
                // behind shapeOrTextSelected in a short-circuit &&, so it is never dereferenced
                // while null.
                ShapeRange shapeRange = null;
                if (shapeOrTextSelected)
                    shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;

                // The selection type is read for every id, including ones that never use it.
                PpSelectionType selectionType = ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type;
                // Pipette apply follows only the service's CanPaste, whatever is selected.
                if (controlId == "btnPipetteApply")
                    return _serviceProvider.GetService<IPptPipetteService>().CanPaste;
                // Indent needs a text selection, not a shape selection, and SlideManager.HasTitle
                // returning false.
                if (controlId == "splitButtonIndent")
                    return shapeOrTextSelected && IsTextEnabled() &&
                           !SlideManager.Instance.HasTitle();
                // These shape-level tools accept a shape selection with at least one shape or any
                // text selection.
                if (controlId == "btnPipetteCopy" ||
                    controlId == "splitButtonSymmetry" ||
                    controlId == "splitButtonSelection" ||
                    controlId == "splitButtonTextAndShapes" ||
                    controlId == "splitButtonMerging" ||
                    controlId == "btnLockAspectRatio" || controlId == "splitButtonChangeCase")
                    return shapeOrTextSelected && IsShapeOrTextEnabled();
                // Remove-content also needs at least one selected shape with text.
                if (controlId == "btnRemoveContent")
                    return shapeOrTextSelected && ShapeOrTextHasContent();
                // Straighten-line also needs at least one line among the selected shapes.
                if (controlId == "btnStraightenLine")
                    return shapeOrTextSelected && HasLine();
                // Spacing, stacking and same-size tools need a shape selection of two or more.
                // !(Count < 2) means Count >= 2, so one shape disables them and three enable them.
                if (controlId == "btnIncreaseHorizontalSpacing" ||
                    controlId == "btnDecreaseHorizontalSpacing" ||
                    controlId == "btnIncreaseVerticalSpacing" ||
                    controlId == "btnDecreaseVerticalSpacing" ||
                    controlId == "splitButtonStack" ||
                    controlId == "btnSetSameSize" ||
                    controlId == "btnSetSameHeight" ||
                    controlId == "btnSetSameWidth")
                    return shapeOrTextSelected && selectionType == PpSelectionType.ppSelectionShapes &&
                           !(shapeRange.Count < 2);
                // Swap positions need exactly two shapes; with three selected they are disabled.
                if (controlId == "splitButtonSwapPositions" ||
                    controlId == "menuSwapPositions" ||
                    controlId == "btnSwapPositionsTopLeftAnchor" ||
                    controlId == "btnSwapPositionsTopRightAnchor" ||
                    controlId == "btnSwapPositionsTopCenterAnchor" ||
                    controlId == "btnSwapPositionsMiddleCenterAnchor")
                    return shapeOrTextSelected && selectionType == PpSelectionType.ppSelectionShapes &&
                           shapeRange.Count == 2;
                // Swap text also requires both shapes, indexed 1 and 2 in the 1-based range, to
                // have text frames.
                if (controlId == "btnSwapText")
                    return shapeOrTextSelected && selectionType == PpSelectionType.ppSelectionShapes &&
                           shapeRange.Count == 2 &&
                           shapeRange[1].HasTextFrame() &&
                           shapeRange[2].HasTextFrame();

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// True as soon as one selected shape has text. It is false outside a shape or text
        /// selection, in the notes pane, or when no selected shape has text.
        /// </summary>
        private bool ShapeOrTextHasContent()
        {
            if (!IsShapeOrTextEnabled() || PresentationManager.Instance.IsInSlideNotes())
                return false;
            ShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            foreach (Shape shape in shapeRange)
            {
                if (shape.HasText())
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Looks for a line only in a shape selection, so a text selection returns false even
        /// though IsShapeOrTextEnabled accepts it.
        /// </summary>
        private static bool HasLine()
        {
            if (IsShapeEnabled())
            {
                ShapeRange shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
                foreach (Shape shape in shapeRange)
                {
                    if (shape.IsLine())
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True for a shape selection holding at least one shape, or for any text selection.
        /// </summary>
        public static bool IsShapeOrTextEnabled()
        {
            return IsShapeEnabled() || IsTextEnabled();
        }

        /// <summary>
        /// Selection types other than shapes fall through to false. Exceptions from reading the
        /// window or selection are logged and give false.
        /// </summary>
        private static bool IsShapeEnabled()
        {
            try
            {
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionShapes)
                    return ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count > 0;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }

            return false;
        }

        /// <summary>
        /// Unlike IsShapeEnabled, this returns false in protected view or a slide show before
        /// reading the selection.
        /// </summary>
        private static bool IsTextEnabled()
        {
            try
            {
                if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
                    return false;
                return ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionText;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Applies a toggle, where isPressed is the new state Office reports. Formatting toggles
        /// ignore isPressed, flip the setting themselves, then invalidate their control so
        /// IsPressed is read again. Pane toggles pass isPressed on as the requested visibility.
        /// Clicks in protected view or a slide show are ignored, and this method has no catch of
        /// its own.
        /// </summary>
        public override void OnToggleButtonClicked(string controlId, bool isPressed)
        {
            if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
                return;

            switch (controlId)
            {
                case "btnDefaultTextAndShapes":
                case "btnRemoveInternalMargins":
                    ActionsPpt.ToggleInternalMargins();
                    OfficeGlobals.Instance.PuOfficeApplication.OfficeEvents.InvalidateControl(controlId);
                    break;
                case "btnFitShapeToText":
                    ActionsPpt.FitShapeToText();
                    OfficeGlobals.Instance.PuOfficeApplication.OfficeEvents.InvalidateControl(controlId);
                    break;
                case "btnFitTextToShape":
                    ActionsPpt.FitTextToShape();
                    OfficeGlobals.Instance.PuOfficeApplication.OfficeEvents.InvalidateControl(controlId);
                    break;
                case "btnShrinkTextOnOverflow":
                    ActionsPpt.ShrinkTextOnOverflow();
                    OfficeGlobals.Instance.PuOfficeApplication.OfficeEvents.InvalidateControl(controlId);
                    break;
                case "btnTabExplorer":
                    ActionsPpt.ToggleTabExplorerPane(isPressed, _serviceProvider);
                    break;
                case "btnCleaner":
                    ActionsPpt.ToggleCleanManagerPane(isPressed, _serviceProvider);
                    break;
                case "btnAgenda":
                    ActionsPpt.ToggleAgendaPane(isPressed, _serviceProvider);
                    break;
                case "btnDefaultLinkManager":
                    ActionsPpt.ToggleLinkManager(isPressed, _serviceProvider);
                    break;
                // The library toggle always opens on the Templates library type.
                case "btnDefaultLibrary":
                    ActionsPpt.ToggleLibraryPane(isPressed, LibraryType.Templates, _serviceProvider);
                    break;
                case "btnLockAspectRatio":
                    SlideManager.Instance.LockAspectRatio();
                    break;
                default:
                    // An unknown id throws out of this method with the id in its message.
                    throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
            }
        }

        /// <summary>
        /// Decides visibility in three stages: language entries, context-menu entries, then named
        /// ribbon controls. Anything not listed follows the license.
        /// </summary>
        public override bool GetVisible(string controlId)
        {
            // Language entries carry an index into LanguageManager.AllLanguages after the prefix.
            // For example, Ribbon.Languages.2 is visible when the user's ChosenLanguages contains
            // a language with the Id of AllLanguages[2]. The suffix must parse as an integer
            // within range, since nothing here catches.
            if (controlId.StartsWith("Ribbon.Languages."))
            {
                int index = Convert.ToInt32(controlId.Replace("Ribbon.Languages.", string.Empty));
                int foundIndex = ConstantsPpt.Instance.UserSettingsManager.ChosenLanguages.FindIndex(l => l.Id == LanguageManager.AllLanguages[index].Id);
                return foundIndex != -1;
            }

            // The license is read only after the language check, so language entries do not depend
            // on it.
            bool isValidLicense = LicenseManager.Instance.IsValidLicense;
            if (controlId.StartsWith("CONTEXT_MENU_"))
            {
                switch (controlId)
                {
                    case "CONTEXT_MENU_BTN_UPDATE_AGENDA":
                        // Agenda update needs AgendaHelper to allow it and a pane other than
                        // master thumbnails. Send-selected and save-in-library hide only in that
                        // view, whatever the license.
                        return AgendaHelper.CanUpdate() && !IsInMasterView();
                    case "CONTEXT_MENU_BTN_SEND_SELECTED_SLIDES":
                    case "CONTEXT_MENU_BTN_SAVE_IN_LIBRARY":
                        return !IsInMasterView();
                    default:
                        // Other context-menu entries show only with a valid license.
                        return isValidLicense;
                }
            }

            switch (controlId)
            {
                case "groupInsert":
                case "btnDiagrams":
                case "splitButtonLibrary":
                case "btnDefaultLibrary":
                case "btnInsertTemplates":
                case "btnInsertIcons":
                case "btnInsertPictures":
                case "btnInsertCharts":
                case "btnInsertMaps":
                case "groupHelp":
                case "splitButtonInformation":
                case "btnAboutYourPowerUserLicense":
                case "btnRecommendPowerUser":
                case "splitButtonHelp":
                case "btnUserGuide":
                case "btnYoutube":
                case "btnPptShortcuts":
                case "btnBlogs":
                case "btnTabExplorer":
                case "BtnSettings":
                case "groupFile":
                    // These insert, help and file controls are always visible, licensed or not.
                    return true;
                case "btnInsertTombstones":
                    return ServerManager.Instance.HasSharedTombstonesLibraries;
                case "FREE_VERSION_groupRenewLicense":
                case "btnOurOffers":
                case "FREE_VERSION_btnInsertLicenseKey":
                    // Offers and license-key entry show only without a valid license.
                    return !isValidLicense;
                case "groupPictures":
                    // With automatic hiding off, only the license matters. With it on, a width of
                    // 1100 hides groupPictures (needs 1110) but keeps btnChartEditor (1080) and
                    // groupView (1070).
                    if (!ConstantsPpt.Instance.UserSettingsManager.ShouldAutomaticallyHideSecondaryButtons)
                        return isValidLicense;
                    return isValidLicense && OfficeGlobals.Instance.PuOfficeApplication.Width >= RIBBON_VISIBILITY_WIDTH_THRESHOLD;
                case "btnChartEditor":
                    if (!ConstantsPpt.Instance.UserSettingsManager.ShouldAutomaticallyHideSecondaryButtons)
                        return isValidLicense;
                    return isValidLicense && OfficeGlobals.Instance.PuOfficeApplication.Width >= RIBBON_VISIBILITY_WIDTH_THRESHOLD - PICTURES_GROUP_WIDTH;
                case "ChartEditDataSource":
                    if (!ConstantsPpt.Instance.UserSettingsManager.ShouldAutomaticallyHideSecondaryButtons)
                        return isValidLicense;
                    return isValidLicense && OfficeGlobals.Instance.PuOfficeApplication.Width >= RIBBON_VISIBILITY_WIDTH_THRESHOLD - PICTURES_GROUP_WIDTH;
                case "groupView":
                    if (!ConstantsPpt.Instance.UserSettingsManager.ShouldAutomaticallyHideSecondaryButtons)
                        return isValidLicense;
                    return isValidLicense && OfficeGlobals.Instance.PuOfficeApplication.Width >= RIBBON_VISIBILITY_WIDTH_THRESHOLD - PICTURES_GROUP_WIDTH - CHART_EDITOR_WIDTH;
                case "groupReuse":
                case "btnSaveInLibrary":
                    // The reuse controls stay visible without a license or with automatic hiding
                    // off. Otherwise they need a width of at least 1030, so they are the last of
                    // the hideable groups to disappear as the window narrows.
                    if (!isValidLicense)
                        return true;
                    if (!ConstantsPpt.Instance.UserSettingsManager.ShouldAutomaticallyHideSecondaryButtons)
                        return true;
                    return OfficeGlobals.Instance.PuOfficeApplication.Width >= RIBBON_VISIBILITY_WIDTH_THRESHOLD - PICTURES_GROUP_WIDTH - CHART_EDITOR_WIDTH - VIEW_GROUP_WIDTH;
            }

            // Named controls not listed above show only with a valid license.
            return isValidLicense;
        }

        private bool IsInMasterView()
        {
            // Compares only with ppViewMasterThumbnails; every other view type counts as not in
            // master view.
            return ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewMasterThumbnails;
        }

        /// <summary>
        /// Licensed users get btnDiagrams, btnSaveInLibrary and btnTabExplorer at regular size,
        /// free users at large. ConstantsForDebug.ForDebugIsFreeVersion makes a valid license count
        /// as free here, though GetVisible does not consult it.
        /// </summary>
        public override Core.RibbonControlSize GetSize(string controlId)
        {
            bool isValidLicense = LicenseManager.Instance.IsValidLicense &&
                                  !ConstantsForDebug.ForDebugIsFreeVersion;
            switch (controlId)
            {
                case "btnDiagrams":
                case "btnSaveInLibrary":
                case "btnTabExplorer":
                    if (isValidLicense)
                        return Core.RibbonControlSize.RibbonControlSizeRegular;
                    return Core.RibbonControlSize.RibbonControlSizeLarge;
                // The library split button and the free-version offers are large whatever the
                // license.
                case "splitButtonLibrary":
                case "btnOurOffers":
                case "FREE_VERSION_btnInsertLicenseKey":
                    return Core.RibbonControlSize.RibbonControlSizeLarge;
                // Any other id is regular size.
                default:
                    return Core.RibbonControlSize.RibbonControlSizeRegular;
            }
        }
    }
}
