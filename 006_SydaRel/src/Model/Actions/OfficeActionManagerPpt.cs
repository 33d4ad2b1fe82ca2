/*
 * Routes PowerPoint ribbon, context-menu and gallery callbacks to their actions by control id, and
 * answers the ribbon's enabled and visible queries. The click handlers share one sequence. They
 * look the control up in ICustomUiControls, strip a free-version prefix when the control is
 * flagged for it, and let the base class claim the id. After that, a control's own ExecuteAction
 * delegate wins over the id switch. Enabled state comes from the current selection, the active
 * pane's view type and the protected or slide-show state, all read through the OfficeGlobals and
 * ConstantsPpt singletons. Visibility comes from license status, chosen languages and the
 * application width. Keyboard shortcuts are registered once, during construction.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Actions;
using SydaRel.Model.Agenda;
using SydaRel.Model.Clean.Cleaner;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Enums;
using SydaRel.Model.Languages;
using SydaRel.Model.Library.Icons;
using SydaRel.Model.UserSettings;
using PuCommon.Model;
using PuCommon.Model.Actions;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using System.ComponentModel;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using SydaRel.Model.Helpers;
using ConstantsPpt = SydaRel.Model.Helpers.ConstantsPpt;
using SydaRel.Model.Interfaces.Services;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Actions
{
    /// <summary>
    /// PowerPoint implementation of OfficeActionManager. It relies on the base class for
    /// ServiceProvider, CustomUiUpdater and the shared handlers OnButtonClickBase and
    /// OnGalleryButtonClickBase, which see each id before the PowerPoint-specific switches below.
    /// </summary>
    class OfficeActionManagerPpt : OfficeActionManager
    {
        #region Fields
        /// <summary>
        /// Looks up ribbon control metadata by id. Each click handler reads it for
        /// IsFreeVersionSpecific and ExecuteAction, and it is also handed to the keyboard mapping
        /// during construction.
        /// </summary>
        private readonly ICustomUiControls _customUiControls = null;
        /// <summary>
        /// PowerPoint user settings. GetVisible reads ShouldAutomaticallyHideSecondaryButtons from
        /// it and passes it to the language service to get the chosen languages.
        /// </summary>
        private readonly IUserSettingsManagerPpt _userSettingsPpt = null;
        /// <summary>
        /// Used only by GetVisible to match the "Ribbon.Languages.N" items against the user's
        /// chosen languages.
        /// </summary>
        private readonly IPptLanguageService _pptLanguageService = null;
        // Widths to hide ribbon buttons when Office is resized:
        private const int RIBBON_VISIBILITY_WIDTH_THRESHOLD = 1110;
        /// <summary>
        /// Evaluates to 30 (1110 - 1080).
        /// </summary>
        private const int PICTURES_GROUP_WIDTH = RIBBON_VISIBILITY_WIDTH_THRESHOLD - 1080;
        /// <summary>
        /// Fixed at 10; unlike the two neighbouring constants, it is not derived from the
        /// threshold.
        /// </summary>
        private const int CHART_EDITOR_WIDTH = 10;
        /// <summary>
        /// Evaluates to 40 (1110 - 1070).
        /// </summary>
        private const int VIEW_GROUP_WIDTH = RIBBON_VISIBILITY_WIDTH_THRESHOLD - 1070;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public OfficeActionManagerPpt(IPuServiceProvider serviceProvider, IFileTemplatesManager fileTemplatesManager, ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater)
            : base(serviceProvider, fileTemplatesManager, customUiUpdater)
        {
            // These assignments must come before RegisterKeyboardShortcuts. That method passes
            // _customUiControls into the keyboard mapping, so calling it first would hand the
            // mapping a null field.
            _customUiControls = customUiControls;
            // Both services are dereferenced in GetVisible without a null check, so they are
            // expected to be registered in the provider passed to the constructor.
            _userSettingsPpt = serviceProvider.GetService<IUserSettingsManagerPpt>();
            _pptLanguageService = serviceProvider.GetService<IPptLanguageService>();
            // Runs once per instance, as the last step of construction. The register it uses is
            // resolved from the same service provider.
            RegisterKeyboardShortcuts(serviceProvider.GetService<IPuActionRegister>());
        }
        #endregion

        #region RegisterKeyboardShortcuts

        /// <summary>
        /// Register PowerUser keyboard shortcuts for each PowerPoint action
        /// </summary>
        /// <param name="shortcutsRegister"></param>
        private void RegisterKeyboardShortcuts(IPuActionRegister shortcutsRegister)
        {
            // This mapping receives this manager together with the control lookup, the UI updater
            // and the provider, and registers its shortcuts on the given register.
            new OfficeActionKeyboardMappingPpt(this, _customUiControls, CustomUiUpdater, ServiceProvider)
                .RegisterKeyboardShortcuts(shortcutsRegister);

            // The second mapping is built from the provider alone and is called without the
            // register argument.
            new PptMsoActionKeyboardMapping(ServiceProvider)
                .RegisterKeyboardShortcuts();
        }
        #endregion

        #region OnGalleryButtonClicked

        /// <summary>
        /// React when a gallery is clicked
        /// </summary>
        /// <param name="controlId"></param>
        public override void OnGalleryButtonClicked(string controlId)
        {
            // Every failure in this handler is caught below and reported as an error notification,
            // never rethrown to the ribbon. This includes the control lookup, the base handler and
            // the unknown-id exception.
            try
            {
                // if free version and if it has free version it has a specific click behavior, we remove the custom FREE_VERSION_ prefix to find the right ID
                var ribbonControl = _customUiControls.GetCustomUiControl(controlId);
                // The lookup uses the id as received, prefix included, so the control's own flag
                // decides whether stripping happens. A prefixed id whose control is not flagged
                // keeps its prefix and reaches the base handler and switch unchanged. Example:
                // "FREE_VERSION_CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2" with the flag set becomes
                // "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2" and applies TrendArrowStyle.
                if (controlId.StartsWith("FREE_VERSION_") && ribbonControl.IsFreeVersionSpecific)
                {
                    // The prefix is 13 characters, and Substring(13, Length - 13) keeps everything
                    // after it. For example "FREE_VERSION_btnX" (17 characters) becomes "btnX" (4
                    // characters).
                    controlId = controlId.Substring("FREE_VERSION_".Length, controlId.Length - "FREE_VERSION_".Length);
                }
                // The base class sees the stripped id first. A true result means it handled the
                // click, so the switch below only receives ids the base did not claim.
                if (OnGalleryButtonClickBase(controlId))
                    return;

                #region Library
                // The group, shape and free-form context menus each offer the same seven items.
                // Item N from any of the three menus applies the same ShapeIconStyle through the
                // ShapeIconsManager singleton. For example, ITEM_5 from any menu gives Scansions.
                switch (controlId)
                {
                    #region Icons

                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_1":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.MonochromeStyle);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_2":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.TrendArrowStyle);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_3":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.ThemeArrowStyle);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_4":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.ThemeBackgroundStyle);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_5":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.Scansions);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_6":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.AllSymbols);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_7":
                        ShapeIconsManager.Instance.UpdateStyle(ShapeIconStyle.MonochromeWithThemeStyle);
                        break;

                    #endregion
                    default:
                        // An id no case matches raises an exception whose message is the
                        // translated template filled with the id. The catch below turns it into a
                        // notification instead of letting it escape.
                        throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                }
                #endregion
            }
            catch (Exception exception)
            {
                // This is the single exit for errors. Whatever failed is shown to the user as an
                // error notification, and the method returns normally.
                NotificationManager.AddErrorNotification(exception, true);
            }
        }
        #endregion

        #region OnButtonClick

        /// <summary>
        /// React when a button is clicked
        /// </summary>
        /// <param name="controlId"></param>
        public override void OnButtonClick(string controlId)
        {
            // Same first steps as the gallery handler, plus a no-slide gate and the ExecuteAction
            // shortcut. The order of these steps decides which code handles a given id.
            try
            {
                // if free version and if it has free version it has a specific click behavior, we remove the custom FREE_VERSION_ prefix to find the right ID
                var ribbonControl = _customUiControls.GetCustomUiControl(controlId);
                // ribbonControl was fetched with the prefixed id, so the same control object is
                // used for the prerequisite check and the ExecuteAction test, even after the id is
                // stripped.
                if (controlId.StartsWith("FREE_VERSION_") && ribbonControl.IsFreeVersionSpecific)
                {
                    controlId = controlId.Substring("FREE_VERSION_".Length, controlId.Length - "FREE_VERSION_".Length);
                }
                // The base handler runs before the no-slide gate. Actions it claims are therefore
                // not subject to PptActionPrerequisites.
                if (OnButtonClickBase(controlId))
                    return;

                // Some actions cannot be executed when no slide exists, like tools that rely on slide or shapes
                if (!PptActionPrerequisites.CanBeExecutedWhenNoSlide(ribbonControl))
                    return;

                // This point is reached only after the no-slide gate passes. A control carrying
                // its own ExecuteAction delegate bypasses the switch entirely, so for such ids any
                // matching case below is never reached. The null-conditional also lets an id with
                // no registered control fall through to the switch.
                if (ribbonControl?.ExecuteAction != null)
                {
                    ribbonControl.ExecuteAction();
                    return;
                }

                #region Main Actions

                // Handles controls without a delegate. Each case calls a single static entry
                // point, mostly on ActionsPpt, and passes ServiceProvider where the action takes
                // it.
                switch (controlId)
                {
                    #region Shortcuts
                    case "btnPptShortcuts":
                        ActionsPpt.OpenShortCuts();
                        break;
                    #endregion

                    #region Library


                    #region Insert

                    // All library buttons make the same ToggleLibraryPane call with true; only the
                    // LibraryType argument differs.
                    case "btnInsertTemplates":
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.TEMPLATES, ServiceProvider);
                        break;
                    case "btnInsertIcons":
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.ICONS, ServiceProvider);
                        break;
                    case "btnInsertPictures":
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.PICTURES, ServiceProvider);
                        break;
                    case "btnInsertCharts":
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.CHARTS, ServiceProvider);
                        break;
                    case "btnInsertMaps":
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.MAPS, ServiceProvider);
                        break;
                    case "btnInsertTombstones":
                        ActionsPpt.ToggleLibraryPane(true, LibraryType.TOMBSTONES, ServiceProvider);
                        break;

                    #endregion

                    #endregion

                    #region Insert Tools

                    case "btnDiagrams":
                        ActionsPpt.InsertDiagrams();
                        break;

                    case "btnMiniSlide":
                        ActionsPpt.InsertMiniSlide();
                        break;

                    case "btnSummary":
                        ActionsPpt.CreateSummary();
                        break;

                    case "btnClipboard":
                        ActionsPpt.ChangeClipboardVisibility();
                        break;

                    case "btnCleaner":
                        // The cleaner is the one insert tool opened through CleanerManager rather
                        // than ActionsPpt.
                        CleanerManager.ShowTaskPane(ServiceProvider);
                        break;

                    case "btnApplySelectiveFormatting":
                        ActionsPpt.ApplySelectiveFormatting();
                        break;

                    case "btnRemoveContent":
                        ActionsPpt.RemoveContentFromSelectedShapes();
                        break;
                    #endregion

                    #region Chart

                    case "btnChartEditor":
                        ActionsPpt.CreateChartEditor();
                        break;

                    #endregion

                    #region Change Case

                    // The split button's default face and the explicit sentence-case item run the
                    // same action.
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
                    #endregion

                    #region Symmetry
                    // The symmetry split button's default face runs vertical symmetry only.
                    case "btnDefaultSymmetry":
                        ActionsPpt.VerticalSymmetry(ServiceProvider);
                        break;
                    #endregion

                    #region Merge Shapes
                    case "btnMergeShapes":
                        ActionsPpt.MergeShapes(ServiceProvider);
                        break;
                    case "btnUnmergeShapes":
                        ActionsPpt.UnMergeShapes(ServiceProvider);
                        break;
                    #endregion

                    #region Select Same

                    // Each Select Same button maps to exactly one SelectToolType. The
                    // outline-colour button uses OutlineForeColorRgb, and the begin-and-end button
                    // uses the combined arrowhead type rather than two separate calls.
                    case "btnSelectSameFillColor":
                        ActionsPpt.SelectSameTool(SelectToolType.FillColor);
                        break;
                    case "btnSelectSameType":
                        ActionsPpt.SelectSameTool(SelectToolType.Type);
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
                    #endregion

                    #region Swap Positions

                    // The position swaps share SwapShapes and differ only by
                    // SwapShapesPositionsType, and text swapping uses the same call with the Text
                    // type. GetEnabled allows these buttons only when exactly two shapes are
                    // selected.
                    case "btnSwapPositionsTopRightAnchor":
                        ActionsPpt.SwapShapes(SwapShapesPositionsType.TopRightAnchor, ServiceProvider);
                        break;
                    case "btnSwapPositionsTopCenterAnchor":
                        ActionsPpt.SwapShapes(SwapShapesPositionsType.TopCenterAnchor, ServiceProvider);
                        break;
                    case "btnSwapPositionsMiddleCenterAnchor":
                        ActionsPpt.SwapShapes(SwapShapesPositionsType.MiddleCenterAnchor, ServiceProvider);
                        break;
                    case "btnSwapText":
                        ActionsPpt.SwapShapes(SwapShapesPositionsType.Text, ServiceProvider);
                        break;
                    case "btnSwapAnimations":
                        // Animation swapping has its own method rather than a
                        // SwapShapesPositionsType value.
                        ActionsPpt.SwapAnimations(ServiceProvider);
                        break;
                    #endregion

                    #region Password

                    case "btnAddPassword":
                        ActionsPpt.AddPassword();
                        break;
                    case "btnRemovePassword":
                        ActionsPpt.RemovePassword();
                        break;

                    #endregion

                    #region Save And Send

                    // The save-and-send default face and btnSendAllSlides both send every slide as
                    // a pptx, while btnSaveAndSend below opens a view instead of acting directly.
                    case "btnSendAllSlides":
                    case "btnDefaultSaveAndSend":
                        ActionsPpt.SendAllSlidesAsPptx();
                        break;
                    case "btnSaveAndSend":
                        ActionsPpt.OpenSaveAndSendView();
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
                        // Opens the agenda pane with true, in the same way the library buttons
                        // open theirs.
                        ActionsPpt.ToggleAgendaPane(true, ServiceProvider);
                        break;
                    #endregion

                    #region Link Manager
                    // The menu buttons' ID, such as btnInsertValueAsPictureFromLinkedExcelCell, are configured in CustomUi.
                    // This assures that all the controls configured in CustomUi to be clicked will be handled here.
                    case "btnInsertValuesFromLinkedExcelCell":
                        // The menu id handled here differs from the context-menu ids listed in
                        // GetEnabled; those reach this handler only if the base or a delegate
                        // handles them.
                        ActionsPpt.AddTextLink(ServiceProvider);
                        break;
                    case "btnBreakAllLinks":
                        ActionsPpt.BreakAllLinks(ServiceProvider);
                        break;
                    case "btnLinkManagerUserGuide":
                        ActionsPpt.NavigateToLinkManagerUserGuide(ServiceProvider);
                        break;
                    #endregion

                    default:
                        // Only ids that the base, a delegate and every case above all passed on
                        // end up here. The exception names controlId and is reported through the
                        // catch below.
                        throw new ArgumentException(string.Format(Translations.NO_ACTION_DEFINED_FOR_CONTROL_WITH_ID_X, controlId), nameof(controlId));
                }
                #endregion
            }
            catch (Exception exception)
            {
                // Same reporting as the gallery handler: the error becomes a notification and the
                // ribbon callback returns normally.
                NotificationManager.AddErrorNotification(exception, true);
            }
        }
        #endregion

        #region Get Enabled

        /// <summary>
        /// Ribbon enabled callback. It returns false for every id while the application is locked,
        /// and whenever any check in the switch throws.
        /// </summary>
        public override bool GetEnabled(string controlId)
        {
            bool enabled;

            try
            {
                //disable the button in 2 cases
                if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow || !OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                {
                    // This gate is checked before the switch. While the presentation is protected,
                    // in a slide show, or the ribbon cannot be enabled, every control is disabled,
                    // including the always-enabled ones below.
                    enabled = false;
                }
                else
                {
                    // The copy is what the pattern-case guards (StartsWith) test, so prefix
                    // families share a section with constant ids.
                    string controlIdBase = controlId;

                    // Stop at the first matching case
                    switch (controlIdBase)
                    {
                        case "CONTEXT_MENU_BTN_UPDATE_AGENDA":
                            // Depends only on AgendaHelper.CanUpdate, not on the current
                            // selection.
                            enabled = AgendaHelper.CanUpdate();
                            break;

                        case "CONTEXT_MENU_BTN_PIPETTE_PASTE":
                        case "btnPipetteApply":
                            // The pipette service is resolved on every query, and its CanPaste
                            // decides both the ribbon button and the context-menu paste.
                            enabled = ServiceProvider.GetService<IPptPipetteService>().CanPaste;
                            break;
                        case "splitButtonIndent":
                            // Needs a selection per SlideHelper, a selection of type text (a shape
                            // selection is not enough), and SlideHelper.HasTitle returning false.
                            enabled = HasShapeOrTextSelection(out _) && IsTextEnabled() && !SlideHelper.HasTitle();
                            break;

                        // The guarded pattern shares this section with the constants, so any id
                        // beginning "btnTranslateInto" gets the same rule. That rule is a
                        // selection per SlideHelper plus either a non-empty shape selection or a
                        // text selection.
                        case string _ when controlIdBase.StartsWith("btnTranslateInto"):
                        case "CONTEXT_MENU_BTN_SHORTEN_SHAPE":
                        case "CONTEXT_MENU_BTN_PIPETTE_COPY":
                        case "CONTEXT_MENU_BTN_EXPAND_SHAPE":
                        case "CONTEXT_MENU_BTN_AI_ASSISTANT_SHAPE":
                        case "CONTEXT_MENU_BTN_REPHRASE_SHAPE":
                        case "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE":
                        case "CONTEXT_MENU_BTN_CHANGE_TONE_SHAPE":
                        case "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_SHAPE":
                        case "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_SHAPE":
                        case "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_SHAPE":
                        case "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_SHAPE":
                        case "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_SHAPE":
                        case "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_SHAPE":
                        case "btnPipetteCopy":
                        case "splitButtonSymmetry":
                        case "btnMoreFriendlyTone":
                        case "splitButtonSelection":
                        case "splitButtonTextAndShapes":
                        case "btnFixSpellingAndGrammar":
                        case "btnDefaultTextAndShapes":
                        case "btnMoreProfessionalTone":
                        case "splitButtonMerging":
                        case "btnLockAspectRatio":
                        case "btnMoreNeutralTone":
                        case "splitButtonChangeCase":
                        case "btnMoreDiplomaticTone":
                        case "btnUnmergeShapes":
                        case "btnMerging":
                        case "btnShorten":
                        case "btnRephrase":
                        case "btnExpand":
                        case "btnMoreStoryDrivenTone":
                        case "btnMainLanguageTranslate":
                            enabled = HasShapeOrTextSelection(out _) && IsShapeOrTextEnabled();
                            break;

                        case "btnRemoveContent":
                            // Also requires a qualifying selection outside the notes pane with at
                            // least one shape that has text; see ShapeOrTextHasContent.
                            enabled = HasShapeOrTextSelection(out _) && ShapeOrTextHasContent();
                            break;
                        case "btnStraightenLine":
                            // Enabled only when the selection is of shape type and contains at
                            // least one line shape.
                            enabled = HasShapeOrTextSelection(out _) && HasLine();
                            break;

                        // The code requires a shape-type selection with at least two shapes, so
                        // one shape or a text selection leaves these disabled. For example, three
                        // shapes enable them and one does not. The && short-circuit matters
                        // because shapeRange is null whenever HasShapeOrTextSelection returns
                        // false.
                        case "splitButtonStack":
                        case "btnSetSameHeight":
                        case "btnIncreaseHorizontalSpacing":
                        case "btnDecreaseHorizontalSpacing":
                        case "btnIncreaseVerticalSpacing":
                        case "btnDecreaseVerticalSpacing":
                        case "btnSetSameSize":
                        case "btnMergeShapes":
                        case "btnSetSameWidth":
                            // Not enabled for text but enabled for one shape or more
                            enabled = HasShapeOrTextSelection(out var shapeRange) && ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionShapes && shapeRange.Count >= 2;
                            break;

                        case "btnVectorizeText":
                            // Only the SlideHelper selection check applies here; the selection
                            // type is not inspected.
                            enabled = HasShapeOrTextSelection(out _);
                            break;

                        // Exactly two shapes are required. For example, three selected shapes
                        // disable every swap control even though they are shapes.
                        case "splitButtonSwapPositions":
                        case "menuSwapPositions":
                        case "btnSwapPositionsTopLeftAnchor":
                        case "btnSwapPositionsTopRightAnchor":
                        case "btnSwapPositionsTopCenterAnchor":
                        case "btnSwapPositionsMiddleCenterAnchor":
                            // Not enabled for text but enabled for only 2 shapes
                            enabled = HasShapeOrTextSelection(out var shapeRange2) && ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionShapes && shapeRange2.Count == 2;
                            break;
                        case "btnSwapText":
                            // PowerPoint ShapeRange indexes start at 1, so [1] and [2] are the two
                            // shapes. The Count == 2 test runs first, so both indexes exist before
                            // HasTextFrame is called, and both shapes must have a text frame.
                            enabled = HasShapeOrTextSelection(out var shapeRange3) && ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionShapes && shapeRange3.Count == 2
                                && shapeRange3[1].HasTextFrame() && shapeRange3[2].HasTextFrame();
                            break;

                        // Everything in this section is enabled once the gate at the top has
                        // passed, whatever the selection or view.
                        case "btnChangeCaseSuperscript":
                        case "splitButtonCommandCenter":
                        case "btnRemoveInternalMargins":
                        case "btnSelectSameOutlineDash":
                        case "splitButtonPaste":
                        case "btnRemovePassword":
                        case "btnFitShapeToText":
                        case "btnFitTextToShape":
                        case "splitButtonRotate":
                        case "btnSwapAnimations":
                        case "btnSelectSameType":
                        case "btnSelectSameName":
                        case "btnSelectSameSize":
                        case "btnSelectSameText":
                        case "btnAboutYourPowerUserLicense":
                        case "btnSelectSameOutlineWeight":
                        case "btnTabExplorer":
                        case "btnAddPassword":
                        case "btnStackBottom":
                        case "splitButtonCopy":
                        case "btnDefaultStack":
                        case "btnPptShortcuts":
                        case "CONTEXT_MENU_BTN_SET_AS_LAYOUT":
                        case "btnChangeCaseCapitalizeEachWord":
                        case "btnSelectSameOutlineBeginAndEnd":
                        case "BtnSettings":
                        case "btnStackTop":
                        case "FREE_VERSION_btnInsertLicenseKey":
                        case "btnInsertLicenseKey":
                        case "splitButtonSpelling":
                        case "btnVerticalSymmetry":
                        case "btnSelectSameHeight":
                        case "btnDefaultInformation":
                        case "btnRecommendPowerUser":
                        case "btnRenamePresentation":
                        case "btnHorizontalSymmetry":
                        case "btnSelectSameFontName":
                        case "btnSelectSameFontSize":
                        case "splitButtonInformation":
                        case "splitButtonLinkManager":
                        case "splitButtonSaveAndSend":
                        case "btnChangeCaseLowerCase":
                        case "btnChangeCaseUpperCase":
                        case "btnChangeCaseSubscript":
                        case "btnSelectSameFillColor":
                        case "btnSelectSameFontColor":
                        case "btnOurOffers":
                        case "btnUserGuide":
                        case "btnClipboard":
                        case "btnStackLeft":
                        case "btnYoutube":
                        case "btnBlogs":
                        case "btnLinkManagerUserGuide":
                        case "btnChangeCaseToggleCase":
                        case "btnShrinkTextOnOverflow":
                        case "btnDefaultSwapPositions":
                        case "btnSelectSameOutlineEnd":
                        case "btnStackRight":
                        case "btnDefaultChangeCase":
                        case "btnChangeCaseSentenceCase":
                        case "btnSelectSameOutlineColor":
                        case "btnSelectSameOutlineBegin":
                        case "btnDefaultSymmetry":
                        case "btnSelectSameWidth":
                        case "CONTEXT_MENU_BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE":
                        case "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE":
                        case "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE":
                        case "CONTEXT_MENU_BTN_SET_AS_TEMPLATE_LAYOUT_FROM_MAIN_SLIDE":
                        case "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE":
                        case "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT":
                        case "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT":
                        case "CONTEXT_MENU_BTN_SET_AS_TEMPLATE_LAYOUT":
                        case "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT":
                        //By default buttons that are in the backstage are always enabled. except when system is locked (handled at upper conditions)
                        case string _ when controlIdBase.StartsWith("BACKSTAGE_PREFIX_"):
                        case "CONTEXT_MENU_BTN_AI_ASSISTANT_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_REPHRASE_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_SHORTEN_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_EXPAND_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_CHANGE_TONE_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW":
                        case "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW":
                            //Always enabled
                            enabled = true;
                            break;

                        // These controls are disabled in slide-master and master-thumbnail views
                        // and enabled in any other pane type, with no selection requirement.
                        case "btnDefaultLibrary":
                        case "btnInsertPictures":
                        case "splitButtonLibrary":
                        case "btnInsertTemplates":
                        case "btnDefaultLanguage":
                        case "btnInsertIcons":
                        case "btnStickyNotes":
                        case "btnLinkManager":
                        case "btnChartEditor":
                        case "btnInsertCharts":
                        case "btnReplaceColor":
                        case "btnDefaultTools":
                        case "btnInsertStamps":
                        case "btnMainLanguage":
                        case "btnInsertMaps":
                        case "btnInsertTombstones":
                        case "btnSummary":
                        case "btnCleaner":
                        case "btnDiagrams":
                        case "btnOrganize":
                        case "btnSaveInLibrary":
                        case "splitButtonTools":
                        case "btnCommandCenter":
                        case "btnAgenda":
                        case "btnDefaultLinkManager":
                        case "btnApplySelectiveFormatting":
                        case "btnDefaultCommandCenter":
                        case "splitButtonLanguages":
                        case string _ when controlIdBase.StartsWith("Ribbon.Languages."):
                        case "CONTEXT_MENU_BTN_MAIN_LANGUAGE_SHAPE":
                        case "CONTEXT_MENU_BTN_TRANSLATE_SHAPE":
                        case string _ when controlIdBase.StartsWith("CONTEXT_MENU_TRANSLATE_SHAPE."):
                        case "CONTEXT_MENU_BTN_MAIN_LANGUAGE_TEXT_EDIT":
                        case "CONTEXT_MENU_BTN_TRANSLATE_TEXT_EDIT":
                        case string _ when controlIdBase.StartsWith("CONTEXT_MENU_TRANSLATE_TEXT_EDIT."):
                        case "btnDefaultSaveAndSend":
                        case "btnSaveSelectedSlides":
                        case "btnSendSelectedSlides":
                        case "btnSaveAndSend":
                        case "btnSaveAllSlides":
                        case "btnSendAllSlides":
                        case "btnBreakAllLinks":
                        case "btnMiniSlide":
                        case "btnUpdateAllLinks":
                        case "btnInsertValuesFromLinkedExcelCell":
                        case "CONTEXT_MENU_SHAPE_UPDATE_ICON_STYLE":
                        case "CONTEXT_MENU_GROUP_UPDATE_ICON_STYLE":
                        case "CONTEXT_MENU_FREE_FORM_UPDATE_ICON_STYLE":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_1":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_2":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_3":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_4":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_5":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_6":
                        case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_7":
                        case "CONTEXT_MENU_BTN_SAVE_IN_LIBRARY":
                        case "CONTEXT_MENU_BTN_INSERT_AND_LINK":
                        case "CONTEXT_MENU_BTN_EDIT_MAP":
                        case "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND":
                        case "CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND":
                        case "CONTEXT_MENU_BTN_GROUP_CONTEXTUAL_SHAPE":
                        case "CONTEXT_MENU_BTN_SEND_SELECTED_SLIDES":
                        case "CONTEXT_MENU_BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL":
                        case "CONTEXT_MENU_BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL":
                            enabled = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewSlideMaster
                                && ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewMasterThumbnails;
                            break;

                        default:
                            // Unlisted ids get the same master-view rule as the section above, and
                            // a warning is logged on every query of such a control.
                            LogHelper.Warning($"Missing GetEnabled case for control '{controlId}'. We should explicitly check if this control can work in the master view or not.");
                            enabled = ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewSlideMaster
                                && ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType != PpViewType.ppViewMasterThumbnails;
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                // A failure while reading the window, pane or selection disables the control and
                // is logged, never rethrown.
                LogHelper.Error(exception);
                enabled = false;
            }
            return enabled;
        }

        /// <summary>
        /// if some slides are filled then return true if any shape are selected then true output is true.
        /// </summary>
        /// <param name="shapeRange"></param>
        /// <returns></returns>
        private static bool HasShapeOrTextSelection(out ShapeRange shapeRange)
        {
            // The false argument is passed through unchanged to SlideHelper. The shape range is
            // only read after that check reports a selection.
            var hasSlidesFilled = SlideHelper.HasShapeOrTextSelection(false);
            // The out parameter is null unless the method returns true. Callers must therefore
            // only touch shapeRange behind a true result, which every && chain in GetEnabled
            // respects.
            shapeRange = null;
            if (hasSlidesFilled)
            {
                shapeRange = ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange;
            }
            return hasSlidesFilled;
        }

        private static bool ShapeOrTextHasContent()
        {
            // Requires a non-empty shape selection or a text selection before any shape is
            // inspected.
            if (!IsShapeOrTextEnabled())
                return false;

            // The notes pane always returns false, even when the selection would otherwise
            // qualify.
            if (PresentationHelper.IsActivePaneSlideNotes())
                return false;

            // Returns on the first shape whose HasText is true. An empty range, or one with no
            // text anywhere, returns false.
            foreach (PowerPoint.Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (shape.HasText())
                    return true;
            }
            return false;
        }

        private static bool HasLine()
        {
            // A text selection never counts here, because only a shape-type selection with at
            // least one shape enters the loop; any line among the selected shapes is enough.
            if (IsShapeEnabled())
            {
                foreach (PowerPoint.Shape shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (shape.IsLine())
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check if text is selected or shapes are selected.
        /// </summary>
        /// <returns></returns>
        public static bool IsShapeOrTextEnabled()
        {
            // The shape check runs first, and the text check only when it is false.
            return IsShapeEnabled() || IsTextEnabled();
        }

        private static bool IsShapeEnabled()
        {
            try
            {
                // Any other selection type, such as none, slides or text, falls through to false.
                if (ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionShapes)
                {
                    // A shape-type selection with an empty range also gives false.
                    return ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count > 0;
                }
            }
            catch (Exception exception)
            {
                // COM failures while reading the selection are logged and treated as "not enabled"
                // rather than propagated.
                LogHelper.Error(exception);
                return false;
            }
            return false;
        }

        private static bool IsTextEnabled()
        {
            try
            {
                // This check repeats the lock condition, so IsTextEnabled also answers false when
                // called outside GetEnabled's gate.
                if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
                    return false;
                return ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type == PpSelectionType.ppSelectionText;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
                return false;
            }
        }
        #endregion

        #region Event OnToggleButtonClicked

        /// <summary>
        /// React when change state toggle button is clicked
        /// </summary>
        /// <param name="controlId"></param>
        /// <param name="isPressed"></param>
        public override void OnToggleButtonClicked(string controlId, bool isPressed)
        {
            // A locked application ignores the toggle silently, with no notification. This handler
            // has no try/catch and does not strip the free-version prefix, so its exceptions reach
            // the caller.
            if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
                return;
            var ribbonControl = _customUiControls.GetCustomUiControl(controlId);
            // As in OnButtonClick, a control with its own delegate never reaches the switch.
            if (ribbonControl?.ExecuteAction != null)
            {
                ribbonControl.ExecuteAction?.Invoke();
                return;
            }

            switch (controlId)
            {

                #region Text and shapes

                #region Internal Margins

                // Both ids toggle internal margins. The clicked control is then invalidated
                // through CustomUiUpdater so the ribbon asks for its state again.
                case "btnDefaultTextAndShapes":
                case "btnRemoveInternalMargins":
                    ActionsPpt.ToggleInternalMargins();
                    CustomUiUpdater.InvalidateControl(controlId);
                    break;
                #endregion

                #region Autofit Shape to Text

                case "btnFitShapeToText":
                    // The autofit and shrink toggles follow the same pattern: run the action, then
                    // invalidate the clicked control.
                    ActionsPpt.FitShapeToText(ServiceProvider);
                    CustomUiUpdater.InvalidateControl(controlId);
                    break;
                #endregion

                #region Autofit Text to Shape

                case "btnFitTextToShape":
                    ActionsPpt.FitTextToShape(ServiceProvider);
                    CustomUiUpdater.InvalidateControl(controlId);
                    break;
                #endregion

                #region Shrink text on overflow

                case "btnShrinkTextOnOverflow":
                    ActionsPpt.ShrinkTextOnOverflow(ServiceProvider);
                    CustomUiUpdater.InvalidateControl(controlId);
                    break;
                #endregion

                #endregion

                #region Commands

                case "btnTabExplorer":
                    // The tab explorer receives the ribbon's pressed state directly, and the
                    // control is not invalidated afterwards.
                    ActionsPpt.ToggleTabExplorerPane(isPressed, ServiceProvider);
                    break;

                #endregion

                #region Link Manager

                case "btnDefaultLinkManager":
                    // The task pane service is resolved on each click and handed to the link
                    // manager along with isPressed.
                    var taskPaneManager = ServiceProvider.GetService<ITaskPaneManagerService>();

                    ActionsPpt.ToggleLinkManager(isPressed, taskPaneManager);
                    break;

                #endregion

                default:
                    // No catch surrounds this switch, so an unknown id propagates as an
                    // InvalidEnumArgumentException to the caller.
                    throw new InvalidEnumArgumentException(string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
            }
        }
        #endregion

        #region Get Visible
        /// <summary>
        /// Ribbon visible callback. It has no try/catch, so parse, index or COM errors propagate to
        /// the caller.
        /// </summary>
        public override bool GetVisible(string controlId)
        {
            // Language items are decided before the license is read, so their visibility does not
            // depend on it.
            if (controlId.StartsWith("Ribbon.Languages."))
            {
                // The suffix is parsed as an index into AllLanguages. For example,
                // "Ribbon.Languages.3" gives 3 and compares AllLanguages[3].Id with the chosen
                // languages. The suffix must be an integer Convert.ToInt32 accepts and a valid
                // position in AllLanguages.
                var idxAllLanguages = Convert.ToInt32(controlId.Replace("Ribbon.Languages.", string.Empty));
                // FindIndex returns -1 when no chosen language has that Id, which hides the item.
                // Any other index shows it.
                return _pptLanguageService.GetChosenLanguages(_userSettingsPpt).FindIndex(l => l.Id == _pptLanguageService.AllLanguages[idxAllLanguages].Id) == -1 ? false : true;
            }

            //A list of controls is stored on ribbon customui.xml file and a callback from GetVisibile.
            //The boolean returned by IsValidLIcense depends on the license status
            //param = control id
            //false = not visible anymore or disable if enabled is used
            //true = visible
            var isValidLicense = LicenseManager.Instance.IsValidLicense;

            // Context-menu ids never reach the switch below, so they follow only these rules.
            if (controlId.StartsWith("CONTEXT_MENU_"))
            {
                // These three depend only on the view, not on the license, and are hidden while
                // the master-thumbnail pane is active.
                if (controlId == "CONTEXT_MENU_BTN_UPDATE_AGENDA"
                    || controlId == "CONTEXT_MENU_BTN_SEND_SELECTED_SLIDES"
                    || controlId == "CONTEXT_MENU_BTN_SAVE_IN_LIBRARY")
                {
                    // Don't display elements that are not meant for a master
                    return !IsInMasterView();
                }

                // Every other context-menu control is shown exactly when the license is valid.
                return isValidLicense;
            }

            switch (controlId)
            {
                case "groupInsert":
                case "btnDiagrams":
                case "BtnSettings":
                case "splitButtonLibrary": // to display the separator
                case "btnInsertTemplates":
                case "btnDefaultLibrary":
                case "btnInsertPictures":
                case "btnInsertIcons":
                case "btnTabExplorer":
                case "btnInsertCharts":
                case "btnPptShortcuts":
                case "btnInsertMaps":
                case "groupHelp":
                case "groupFile":
                case "splitButtonInformation":
                case "btnAboutYourPowerUserLicense":
                case "btnRecommendPowerUser":
                case "splitButtonCommandCenter":
                case "btnUserGuide":
                case "btnYoutube":
                case "btnBlogs":
                    // These are shown whatever the license status or window width.
                    return true;
                case "btnInsertTombstones":
                    // The tombstone button depends solely on ServerManager reporting shared
                    // tombstone libraries, not on the license.
                    return ServerManager.Instance.HasSharedTombstonesLibraries;
                case "btnOurOffers":
                case "FREE_VERSION_groupRenewLicense":
                case "FREE_VERSION_btnInsertLicenseKey":
                    // Inverted license rule: offers and free-version items are shown only while
                    // the license is not valid.
                    return !isValidLicense;
                // Width rules apply only when the setting to hide secondary buttons is on. For
                // example, width 1100 with a valid license hides groupPictures (below 1110) but
                // keeps the chart editor (at least 1080), groupView (at least 1070) and groupReuse
                // (at least 1030).
                case "groupPictures":
                    if (!_userSettingsPpt.ShouldAutomaticallyHideSecondaryButtons)
                        return isValidLicense;
                    // Uses RIBBON_VISIBILITY_WIDTH_THRESHOLD, 1110, the highest cut-off in this
                    // switch.
                    return isValidLicense && OfficeGlobals.Instance.PuOfficeApplication.Width >= RIBBON_VISIBILITY_WIDTH_THRESHOLD;
                case "btnChartEditor":
                    if (!_userSettingsPpt.ShouldAutomaticallyHideSecondaryButtons)
                        return isValidLicense;
                    // The chart editor button and ChartEditDataSource share the literal 1080
                    // cut-off.
                    return isValidLicense && OfficeGlobals.Instance.PuOfficeApplication.Width >= 1080;
                case "ChartEditDataSource":
                    if (!_userSettingsPpt.ShouldAutomaticallyHideSecondaryButtons)
                        return isValidLicense;
                    return isValidLicense && OfficeGlobals.Instance.PuOfficeApplication.Width >= 1080;
                case "groupView":
                    if (!_userSettingsPpt.ShouldAutomaticallyHideSecondaryButtons)
                        return isValidLicense;
                    // groupView uses the literal 1070 cut-off.
                    return isValidLicense && OfficeGlobals.Instance.PuOfficeApplication.Width >= 1070;
                case "groupReuse":
                case "btnSaveInLibrary":
                    // groupReuse and btnSaveInLibrary are always visible without a valid license
                    // or with the setting off. They are hidden only when the license is valid, the
                    // setting is on and the width is below 1030.
                    if (!isValidLicense)
                        return true;
                    if (!_userSettingsPpt.ShouldAutomaticallyHideSecondaryButtons)
                        return true;
                    return OfficeGlobals.Instance.PuOfficeApplication.Width >= 1030;
                // Any control not listed above is visible exactly when the license is valid.
                default:
                    //All buttons
                    return isValidLicense;
            }
        }

        /// <summary>
        /// Only the master-thumbnail pane counts as master view here; ppViewSlideMaster does not,
        /// unlike the master-view rule in GetEnabled.
        /// </summary>
        private static bool IsInMasterView()
        {
            return ConstantsPpt.Instance.Application.ActiveWindow.ActivePane.ViewType == PpViewType.ppViewMasterThumbnails;
        }
        #endregion
    }
}
