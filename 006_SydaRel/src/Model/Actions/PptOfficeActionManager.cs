/*
 * Answers the ribbon and context-menu callbacks of the PowerPoint add-in. It maps button, gallery
 * and toggle-button clicks to actions by control id, and it decides whether each control is
 * enabled, visible, pressed or sized. Button and gallery clicks go through four steps in order:
 * strip a free-version prefix, offer the click to the base class, run the control's own
 * ExecuteAction delegate, and only then fall back to a switch on the id. The enabled and visible
 * queries read the live PowerPoint window, selection, view, license and user settings on every
 * call. The only state kept is the set of services resolved once in the constructor. Errors from
 * button and gallery clicks become user notifications, while errors in GetEnabled are logged and
 * disable the control.
 */
using System;
using System.ComponentModel;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Extensions.Services;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.TaskPane;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Languages;
using SydaRel.Model.Links;
using SydaRel.Model.Select;
using SydaRel.Model.SmartPainter;
using SydaRel.Model.Swap;
using SydaRel.Model.UserSettings;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Services;
using PuCommon.Model.Actions;
using PuCommon.Model.Applications;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using PuTranslations.Properties;
using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using PuOfficeComWrapper.Office.Extensions;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Actions
{
    /// <summary>
    /// Adds the PowerPoint dispatch on top of the shared office action manager. ServiceProvider and
    /// CustomUiUpdater come from the base class. The hooks OnButtonClickBase and
    /// OnGalleryButtonClickBase get the first chance to handle a click before any id-specific code
    /// here runs.
    /// </summary>
    internal class PptOfficeActionManager : OfficeActionManager
    {
        /// <summary>
        /// These width cut-offs are used only by GetVisible, and only when
        /// ShouldAutomaticallyHideSecondaryButtons is on. Each group's limit is this threshold
        /// minus some of the other widths. For example, groupPictures needs a width of at least
        /// 1110, btnChartEditor at least 1110 − 30 = 1080, groupView at least 1110 − 40 = 1070, and
        /// groupReuse at least 1110 − 30 − 10 − 40 = 1030.
        /// </summary>
        private const int RIBBON_VISIBILITY_WIDTH_THRESHOLD = 1110;
        private const int PICTURES_GROUP_WIDTH = 30;
        /// <summary>
        /// Appears only in the groupReuse and btnSaveInLibrary threshold. The chart editor's own
        /// visibility check subtracts PICTURES_GROUP_WIDTH instead.
        /// </summary>
        private const int CHART_EDITOR_WIDTH = 10;
        private const int VIEW_GROUP_WIDTH = 40;

        /// <summary>
        /// Services read by the handlers below. All of them except _customUiControls are fetched
        /// from the service provider once in the constructor. _customUiControls is passed in
        /// directly and is the lookup used to turn a control id into its control object.
        /// </summary>
        private readonly IOfficeColorManager _colorManager;
        private readonly IOfficeColorProvider _colorProvider;
        private readonly ICustomUiControls _customUiControls;
        private readonly IExcelPptLinkCreator _excelPptLinkCreator;
        private readonly IExtensionsService _extensionsService;
        private readonly IPptActionPrerequisites _pptActionPrerequisites;
        private readonly IPptApplicationProvider _pptApplicationProvider;
        private readonly IPptLanguageService _pptLanguageService;
        private readonly IPresentationHelper _presentationHelper;
        private readonly IShapeHelper _shapeHelper;
        private readonly IShapeIconManager _shapeIconManager;
        private readonly ISharedLibrariesService _sharedLibrariesService;
        private readonly ISlideHelper _slideHelper;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;

        /// <summary>
        /// The constructor resolves every dependency up front, so the handlers do plain field
        /// reads. Some services, such as the notification manager and the task pane manager, are
        /// instead fetched from ServiceProvider at the moment a handler needs them.
        /// </summary>
        public PptOfficeActionManager(
            IPuServiceProvider serviceProvider,
            IFileTemplatesManager fileTemplatesManager,
            ICustomUiControls customUiControls,
            ICustomUiUpdater customUiUpdater)
            : base(serviceProvider, fileTemplatesManager, customUiUpdater)
        {
            _customUiControls = customUiControls;
            _userSettingsPpt = serviceProvider.GetService<IUserSettingsManagerPpt>();
            _pptLanguageService = serviceProvider.GetService<IPptLanguageService>();
            _shapeIconManager = serviceProvider.GetService<IShapeIconManager>();
            _pptApplicationProvider = serviceProvider.GetService<IPptApplicationProvider>();
            _colorProvider = serviceProvider.GetService<IOfficeColorProvider>();
            _colorManager = serviceProvider.GetService<IOfficeColorManager>();
            _sharedLibrariesService = serviceProvider.GetService<ISharedLibrariesService>();
            _extensionsService = serviceProvider.GetService<IExtensionsService>();
            _slideHelper = serviceProvider.GetService<ISlideHelper>();
            _shapeHelper = serviceProvider.GetService<IShapeHelper>();
            _presentationHelper = serviceProvider.GetService<IPresentationHelper>();
            _pptActionPrerequisites = serviceProvider.GetService<IPptActionPrerequisites>();
            _excelPptLinkCreator = serviceProvider.GetService<IExcelPptLinkCreator>();

            // Runs last, after every field is assigned, so the keyboard mapping receives a fully
            // initialised manager through `this`.
            RegisterKeyboardShortcuts(serviceProvider.GetService<IPuActionRegister>());
        }

        /// <summary>
        /// Registers shortcuts in two ways. The add-in's own actions go into the supplied register,
        /// and the mapping for built-in Office commands registers itself from the service provider
        /// alone.
        /// </summary>
        private void RegisterKeyboardShortcuts(IPuActionRegister shortcutsRegister)
        {
            // This mapping is handed the manager, the control lookup and the UI updater, so a
            // shortcut can drive the same actions and control state that a ribbon click does.
            new PptOfficeActionKeyboardMapping(this, _customUiControls, CustomUiUpdater, ServiceProvider)
                .RegisterKeyboardShortcuts(shortcutsRegister);

            new PptMsoActionKeyboardMapping(ServiceProvider)
                .RegisterKeyboardShortcuts();
        }

        /// <summary>
        /// Handles clicks on the icon-style gallery items of the group, shape and free-form context
        /// menus. Any failure, including an unknown id, is caught and shown as an error
        /// notification instead of reaching the caller.
        /// </summary>
        public override void OnGalleryButtonClicked(string controlId, int selectedIndex)
        {
            try
            {
                // The lookup uses the id as received, before any prefix is stripped.
                var control = _customUiControls.GetCustomUiControl(controlId);
                // A free-version copy of a control shares the handler of the full control. For
                // example, "FREE_VERSION_X" becomes "X", with the prefix's 13 characters removed.
                // The prefix is stripped only when the looked-up control is marked
                // IsFreeVersionSpecific; otherwise the prefixed id reaches the switch unchanged.
                if (controlId.StartsWith("FREE_VERSION_") && control.IsFreeVersionSpecific)
                {
                    controlId = controlId.Substring("FREE_VERSION_".Length,
                        controlId.Length - "FREE_VERSION_".Length);
                }

                // The base class gets the click first. A true result means it was handled there,
                // and nothing below runs.
                if (OnGalleryButtonClickBase())
                {
                    return;
                }

                // Every item number maps to the same ShapeIconStyle for all three menus. For
                // example, ITEM_3 of the group, shape or free-form menu all apply Style3 through
                // the shape icon manager.
                switch (controlId)
                {
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_1":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_1":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.Style1);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_2":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_2":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.Style2);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_3":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_3":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.Style3);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_4":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_4":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.Style4);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_5":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_5":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.Style5);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_6":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_6":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.Style6);
                        break;
                    case "CONTEXT_MENU_GROUP_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_SHAPE_ICON_STYLE_ITEM_7":
                    case "CONTEXT_MENU_FREE_FORM_ICON_STYLE_ITEM_7":
                        _shapeIconManager.UpdateStyle(ShapeIconStyle.Style7);
                        break;
                    // An id not listed here throws. The catch below turns that into a
                    // notification.
                    default:
                        throw new InvalidEnumArgumentException(
                            string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
                }
            }
            catch (Exception ex)
            {
                // The second argument is passed as true for every error raised by this handler.
                ServiceProvider.GetService<INotificationManager>().AddErrorNotification(ex, true);
            }
        }

        /// <summary>
        /// Handles plain button clicks. The order matters: prefix stripping, the base-class
        /// handler, the no-slide prerequisite, the control's ExecuteAction delegate, and finally
        /// the id switch. A control that carries its own delegate therefore never reaches the
        /// switch.
        /// </summary>
        public override void OnButtonClick(string controlId)
        {
            // Fetched before the try block so the catch can use it. The password, rename and
            // chart-editor actions also receive it to report their own results.
            var notificationManager = ServiceProvider.GetService<INotificationManager>();
            try
            {
                // The control is looked up with the original id. Its IsFreeVersionSpecific flag
                // decides whether the prefix is removed below.
                var control = _customUiControls.GetCustomUiControl(controlId);
                if (controlId.StartsWith("FREE_VERSION_") && control.IsFreeVersionSpecific)
                {
                    controlId = controlId.Substring("FREE_VERSION_".Length,
                        controlId.Length - "FREE_VERSION_".Length);
                }

                // Receives the stripped id. A true result means the shared base handled the click.
                if (OnButtonClickBase(controlId))
                {
                    return;
                }

                // Lets the prerequisites service veto actions that need a slide when none exists.
                // On a veto the click silently does nothing, with no error notification.
                if (!_pptActionPrerequisites.CanBeExecutedWhenNoSlide(control))
                {
                    return;
                }

                // A delegate attached to the control takes priority over the id switch, so ids
                // handled this way need no case below.
                if (control?.ExecuteAction != null)
                {
                    control.ExecuteAction.Invoke();
                    return;
                }

                // Fallback dispatch for controls without a delegate. Several ids share one case
                // because a split button's default item and its menu entry run the same action.
                switch (controlId)
                {
                    case "btnPptShortcuts":
                        PptActions.OpenShortCuts();
                        break;
                    case "btnInsertTemplates":
                        // Each Insert button opens the library pane, passing true, on the library
                        // type that matches the button.
                        PptActions.ToggleLibraryPane(true, LibraryType.Templates, ServiceProvider);
                        break;
                    case "btnInsertShapes":
                        PptActions.ToggleLibraryPane(true, LibraryType.Shapes, ServiceProvider);
                        break;
                    case "btnInsertIcons":
                        PptActions.ToggleLibraryPane(true, LibraryType.Icons, ServiceProvider);
                        break;
                    case "btnInsertPictures":
                        PptActions.ToggleLibraryPane(true, LibraryType.Pictures, ServiceProvider);
                        break;
                    case "btnInsertCharts":
                        PptActions.ToggleLibraryPane(true, LibraryType.Charts, ServiceProvider);
                        break;
                    case "btnInsertMaps":
                        PptActions.ToggleLibraryPane(true, LibraryType.Maps, ServiceProvider);
                        break;
                    case "btnInsertTombstones":
                        PptActions.ToggleLibraryPane(true, LibraryType.Tombstones, ServiceProvider);
                        break;
                    // Inserts a mini slide using the live PowerPoint application, the color
                    // manager and the slide helper.
                    case "btnMiniSlide":
                        PptActions.InsertMiniSlide(_pptApplicationProvider.PptApplication, _colorManager,
                            _slideHelper);
                        break;
                    case "btnSummary":
                        _slideHelper.CreateSummary();
                        break;
                    case "btnClipboard":
                        _presentationHelper.ChangeClipboardVisibility();
                        break;
                    case "btnCleaner":
                        ServiceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(TaskPaneEnum.Cleaner);
                        break;
                    case "btnApplySelectiveFormatting":
                        ServiceProvider.GetService<ITextHelper>().ApplySelectiveFormatting();
                        break;
                    case "btnRemoveContent":
                        _slideHelper.RemoveContentFromSelectedShapes();
                        break;
                    case "btnChartEditor":
                        _presentationHelper.CreateChartEditor(_colorManager, _colorProvider, notificationManager);
                        break;
                    // The default item of the change-case split button runs sentence case.
                    case "btnDefaultChangeCase":
                    case "btnChangeCaseSentenceCase":
                        _slideHelper.ChangeCaseSentenceCase();
                        break;
                    case "btnChangeCaseLowerCase":
                        _slideHelper.ChangeCaseLowerCase();
                        break;
                    case "btnChangeCaseUpperCase":
                        _slideHelper.ChangeCaseUpperCase();
                        break;
                    case "btnChangeCaseCapitalizeEachWord":
                        _slideHelper.ChangeCaseCapitalizeEachWord();
                        break;
                    case "btnChangeCaseToggleCase":
                        _slideHelper.ChangeCaseToggleCase();
                        break;
                    case "btnChangeCaseSuperscript":
                        _slideHelper.ChangeCaseSuperscript();
                        break;
                    case "btnChangeCaseSubscript":
                        _slideHelper.ChangeCaseSubscript();
                        break;
                    case "btnDefaultSymmetry":
                        PptActions.VerticalSymmetry(ServiceProvider);
                        break;
                    case "btnMergeShapes":
                        PptActions.MergeShapes(ServiceProvider);
                        break;
                    case "btnUnmergeShapes":
                        PptActions.UnMergeShapes(ServiceProvider);
                        break;
                    // All select-same buttons go through one helper. Only the SelectToolType
                    // differs, and it names the property to match against the current selection.
                    case "btnSelectSameFillColor":
                        PptActions.SelectSameTool(SelectToolType.FillColor, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameType":
                        PptActions.SelectSameTool(SelectToolType.Type, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameName":
                        PptActions.SelectSameTool(SelectToolType.ShapeName, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameHeight":
                        PptActions.SelectSameTool(SelectToolType.Height, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameWidth":
                        PptActions.SelectSameTool(SelectToolType.Width, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameSize":
                        PptActions.SelectSameTool(SelectToolType.Size, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameFontColor":
                        PptActions.SelectSameTool(SelectToolType.FontColor, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameFontName":
                        PptActions.SelectSameTool(SelectToolType.FontName, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameFontSize":
                        PptActions.SelectSameTool(SelectToolType.FontSize, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameText":
                        PptActions.SelectSameTool(SelectToolType.Text, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameOutlineColor":
                        PptActions.SelectSameTool(SelectToolType.OutlineForeColorRgb, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameOutlineWeight":
                        PptActions.SelectSameTool(SelectToolType.OutlineWeight, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameOutlineDash":
                        PptActions.SelectSameTool(SelectToolType.OutlineDashStyle, _slideHelper, _shapeHelper);
                        break;
                    case "btnSelectSameOutlineBegin":
                        PptActions.SelectSameTool(SelectToolType.OutlineBeginArrowheadStyle, _slideHelper,
                            _shapeHelper);
                        break;
                    case "btnSelectSameOutlineEnd":
                        PptActions.SelectSameTool(SelectToolType.OutlineEndArrowheadStyle, _slideHelper,
                            _shapeHelper);
                        break;
                    case "btnSelectSameOutlineBeginAndEnd":
                        PptActions.SelectSameTool(SelectToolType.OutlineBeginAndEndArrowheadStyle, _slideHelper,
                            _shapeHelper);
                        break;
                    // The position swaps differ only by anchor type. Formatted-text and text-only
                    // swaps use the same call with their own SwapShapesPositionsType.
                    case "btnSwapPositionsTopRightAnchor":
                        PptActions.SwapShapes(SwapShapesPositionsType.TopRightAnchor, ServiceProvider);
                        break;
                    case "btnSwapPositionsTopCenterAnchor":
                        PptActions.SwapShapes(SwapShapesPositionsType.TopCenterAnchor, ServiceProvider);
                        break;
                    case "btnSwapPositionsMiddleCenterAnchor":
                        PptActions.SwapShapes(SwapShapesPositionsType.MiddleCenterAnchor, ServiceProvider);
                        break;
                    case "btnSwapFormattedText":
                        PptActions.SwapShapes(SwapShapesPositionsType.FormattedText, ServiceProvider);
                        break;
                    case "btnSwapTextOnly":
                        PptActions.SwapShapes(SwapShapesPositionsType.TextOnly, ServiceProvider);
                        break;
                    case "btnSwapAnimations":
                        PptActions.SwapAnimations(ServiceProvider);
                        break;
                    case "btnAddPassword":
                        PptActions.AddPassword(notificationManager);
                        break;
                    case "btnRemovePassword":
                        PptActions.RemovePassword(notificationManager);
                        break;
                    // Both the split button's default item and its menu entry open the same view,
                    // passing false.
                    case "btnSaveAndSend":
                    case "btnDefaultSaveAndSend":
                        PptActions.OpenSaveAndSendView(ServiceProvider, false);
                        break;
                    case "btnRenamePresentation":
                        _presentationHelper.RenamePresentation(notificationManager);
                        break;
                    case "btnAgenda":
                        PptActions.ToggleAgendaPane(true, ServiceProvider);
                        break;
                    case "btnInsertValuesFromLinkedExcelCell":
                        _excelPptLinkCreator.AddTextLink();
                        break;
                    case "btnBreakAllLinks":
                        PptActions.BreakAllLinks(ServiceProvider);
                        break;
                    case "btnLinkManagerUserGuide":
                        PptActions.NavigateToLinkManagerUserGuide(ServiceProvider);
                        break;
                    // Unknown ids throw ArgumentException. The catch below reports it, so an
                    // unmapped button shows an error rather than failing silently.
                    default:
                        throw new ArgumentException(string.Format(
                            Translations.NO_ACTION_DEFINED_FOR_CONTROL_WITH_ID_X, controlId), nameof(controlId));
                }
            }
            catch (Exception ex)
            {
                // Every error raised inside the try, whether from an action or from the switch
                // default, ends here.
                notificationManager.AddErrorNotification(ex, true);
            }
        }

        /// <summary>
        /// Decides whether a control is enabled. The answer comes from a global gate, then a per-id
        /// rule based on the current selection, the view, or nothing at all. Ids without a rule are
        /// logged and enabled outside master view. Any exception is logged and disables the
        /// control.
        /// </summary>
        public override bool GetEnabled(string controlId)
        {
            try
            {
                // The global gate runs before any per-id rule, so no control is enabled while the
                // application reports protected or slideshow state or says the ribbon cannot be
                // enabled.
                if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow ||
                    !OfficeGlobals.Instance.PuOfficeApplication.CanRibbonBeEnabled)
                {
                    return false;
                }

                // Case order matters only for the `when` guards. A prefixed id such as
                // "btnTranslateIntoX" is caught by its StartsWith guard rather than by a constant
                // label.
                switch (controlId)
                {
                    case "btnSmartPainterApply":
                    case "CONTEXT_MENU_BTN_SMART_PAINTER_PASTE":
                        return ServiceProvider.GetService<IPptSmartPainterService>().CanPaste;
                    // Indenting needs a text selection, checked by IsTextEnabled, in a shape that
                    // the slide helper does not report as a title.
                    case "splitButtonIndent":
                        return HasShapeOrTextSelection(_slideHelper, out _) &&
                               IsTextEnabled() &&
                               !_slideHelper.HasTitle(); // Titles should be always at level 1
                    // Matches any control whose id starts with "btnTranslateInto", so every
                    // translate target follows the same selection rule.
                    case string _ when controlId.StartsWith("btnTranslateInto"):
                    case "btnMainLanguageTranslate":
                    case "splitButtonSelection":
                    case "CONTEXT_MENU_BTN_BULLET_POINTS_SHAPE":
                    case "CONTEXT_MENU_BTN_SMART_PAINTER_COPY":
                    case "CONTEXT_MENU_BTN_AI_ASSISTANT_SHAPE":
                    case "CONTEXT_MENU_BTN_REPHRASE_SHAPE":
                    case "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_SHAPE":
                    case "CONTEXT_MENU_BTN_SHORTEN_SHAPE":
                    case "CONTEXT_MENU_BTN_EXPAND_SHAPE":
                    case "CONTEXT_MENU_BTN_CHANGE_TONE_SHAPE":
                    case "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_SHAPE":
                    case "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_SHAPE":
                    case "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_SHAPE":
                    case "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_SHAPE":
                    case "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_SHAPE":
                    case "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_SHAPE":
                    case "btnSmartPainterCopy":
                    case "splitButtonSymmetry":
                    case "btnMoreFriendlyTone":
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
                    case "btnBulletPoints":
                    case "btnMoreStoryDrivenTone":
                        // Enabled when the slide helper reports a selection and the window's
                        // selection is either shapes or text. The out range is discarded because
                        // no count is needed.
                        return HasShapeOrTextSelection(_slideHelper, out _) && IsShapeOrTextEnabled();

                    // Remove-content also needs at least one selected shape that actually contains
                    // text.
                    case "btnRemoveContent":
                        return HasShapeOrTextSelection(_slideHelper, out _) && ShapeOrTextHasContent();
                    // Straighten-line needs at least one line among the selected shapes. A text
                    // selection alone does not qualify.
                    case "btnStraightenLine":
                        return HasShapeOrTextSelection(_slideHelper, out _) && HasLine();
                    case "splitButtonStack":
                    case "btnSetSameHeight":
                    case "btnIncreaseHorizontalSpacing":
                    case "btnDecreaseHorizontalSpacing":
                    case "btnIncreaseVerticalSpacing":
                    case "btnDecreaseVerticalSpacing":
                    case "btnSetSameSize":
                    case "btnMergeShapes":
                    // The selection must be of shape type, not text, and hold two or more shapes.
                    // For example, one shape plus a text cursor gives false. The short-circuit
                    // `&&` keeps shapeRange.Count from being read when the helper returned false
                    // and left the range null.
                    case "btnSetSameWidth":
                    {
                        // At least two shapes are required to enable the button.
                        return HasShapeOrTextSelection(_slideHelper, out var shapeRange) &&
                               ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type ==
                               Microsoft.Office.Interop.PowerPoint.PpSelectionType.ppSelectionShapes &&
                               shapeRange.Count >= 2;
                    }
                    // Vectorizing needs only some shape or text selection, of any type or count.
                    case "btnVectorizeText":
                    {
                        return HasShapeOrTextSelection(_slideHelper, out _);
                    }
                    case "splitButtonSwapPositions":
                    case "menuSwapPositions":
                    case "btnSwapPositionsTopLeftAnchor":
                    case "btnSwapPositionsTopRightAnchor":
                    case "btnSwapPositionsTopCenterAnchor":
                    // Same rule as the spacing and merge group: at least two shapes selected as
                    // shapes.
                    case "btnSwapPositionsMiddleCenterAnchor":
                    {
                        // At least two shapes are required to enable the button.
                        return HasShapeOrTextSelection(_slideHelper, out var shapeRange) &&
                               ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type ==
                               Microsoft.Office.Interop.PowerPoint.PpSelectionType.ppSelectionShapes &&
                               shapeRange.Count > 1;
                    }
                    // Text swaps need at least two selected shapes whose text range is not empty.
                    // For example, three shapes with only one of them holding text gives a count
                    // of 1, so the buttons stay disabled.
                    case "btnSwapTextOnly":
                    case "btnSwapFormattedText":
                    {
                        return HasShapeOrTextSelection(_slideHelper, out var shapeRange) &&
                               ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type ==
                               Microsoft.Office.Interop.PowerPoint.PpSelectionType.ppSelectionShapes &&
                               shapeRange.ShapeWithNonEmptyTextRangeCount() > 1;
                    }

                    // Everything listed from here down to the next return is enabled
                    // unconditionally. It is still subject to the global gate above, which can
                    // disable it in slideshow or protected state. Ids starting with
                    // "BACKSTAGE_PREFIX_" join this group through the guard.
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
                    case "btnDefaultChangeCase":
                    case "FREE_VERSION_btnInsertLicenseKey":
                    case "btnInsertLicenseKey":
                    case "splitButtonSpelling":
                    case "btnVerticalSymmetry":
                    case "btnSelectSameHeight":
                    case "BtnSettings":
                    case "btnStackTop":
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
                    case "btnChangeCaseSentenceCase":
                    case "btnSelectSameOutlineColor":
                    case "btnSelectSameOutlineBegin":
                    case "btnDefaultSymmetry":
                    case "btnSelectSameWidth":
                    case "CONTEXT_MENU_BTN_SET_AS_LAYOUT_FROM_MAIN_SLIDE":
                    case "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT_FROM_MAIN_SLIDE":
                    case "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT_FROM_MAIN_SLIDE":
                    case "CONTEXT_MENU_BTN_SET_AS_PU_SLIDES_LAYOUT_FROM_MAIN_SLIDE":
                    case "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT_FROM_MAIN_SLIDE":
                    case "CONTEXT_MENU_BTN_SET_AS_AGENDA_LAYOUT":
                    case "CONTEXT_MENU_BTN_SET_AS_DIVIDER_LAYOUT":
                    case "CONTEXT_MENU_BTN_SET_AS_PU_SLIDES_LAYOUT":
                    case "CONTEXT_MENU_BTN_SET_AS_TOMBSTONE_LAYOUT":
                    case string _ when controlId.StartsWith("BACKSTAGE_PREFIX_"):
                    case "CONTEXT_MENU_BTN_AI_ASSISTANT_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_REPHRASE_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_EXPAND_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_SHORTEN_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_EXPAND_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_BULLET_POINTS_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_CHANGE_TONE_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_CHANGE_TONE_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_TRANSLATE_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_MORE_PROFESSIONAL_TONE_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_MORE_STORY_DRIVEN_TONE_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_REFRESH_CHART_SERIES_TREND_ARROW":
                    case "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME":
                    case "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_MORE_DIPLOMATIC_TONE_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_MORE_FRIENDLY_TONE_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_CHART_SERIES_TREND_ARROW":
                    case "CONTEXT_MENU_BTN_AI_ASSISTANT_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_ADD_PLACEHOLDER":
                    case "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FROM_MAIN_SLIDE":
                    case "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME_FROM_MAIN_SLIDE":
                    case "CONTEXT_MENU_BTN_FIX_SPELLING_AND_GRAMMAR_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_SHORTEN_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_BULLET_POINTS_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_MAIN_LANGUAGE_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_REPHRASE_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_AI_DATA_SECURITY_POLICY_MULTI_SHAPE":
                    case "CONTEXT_MENU_BTN_MORE_NEUTRAL_TONE_MULTI_SHAPE":
                        // Back stage controls should always be enabled regardless of the current selection
                        // in the ppt application.
                        return true;

                    // These controls depend only on the view. They are enabled unless the active
                    // pane is in master view. The language and translate prefix guards put every
                    // generated language entry under the same rule.
                    case "btnDefaultLibrary":
                    case "btnInsertPictures":
                    case "splitButtonLibrary":
                    case "btnInsertTemplates":
                    case "btnDefaultLanguage":
                    case "btnInsertShapes":
                    case "btnInsertCharts":
                    case "btnReplaceColor":
                    case "btnDefaultTools":
                    case "btnInsertStamps":
                    case "btnMainLanguage":
                    case "btnInsertIcons":
                    case "btnStickyNotes":
                    case "btnLinkManager":
                    case "btnChartEditor":
                    case "btnInsertMaps":
                    case "btnInsertTombstones":
                    case "btnSummary":
                    case "btnCleaner":
                    case "btnSaveInLibrary":
                    case "splitButtonTools":
                    case "btnCommandCenter":
                    case "btnOrganize":
                    case "btnAgenda":
                    case "btnDefaultLinkManager":
                    case "btnApplySelectiveFormatting":
                    case "btnDefaultCommandCenter":
                    case "splitButtonLanguages":
                    case string _ when controlId.StartsWith("Ribbon.Languages."):
                    case "CONTEXT_MENU_BTN_MAIN_LANGUAGE_SHAPE":
                    case "CONTEXT_MENU_BTN_TRANSLATE_SHAPE":
                    case string _ when controlId.StartsWith("CONTEXT_MENU_TRANSLATE_SHAPE."):
                    case "CONTEXT_MENU_BTN_MAIN_LANGUAGE_TEXT_EDIT":
                    case "CONTEXT_MENU_BTN_TRANSLATE_TEXT_EDIT":
                    case string _ when controlId.StartsWith("CONTEXT_MENU_TRANSLATE_TEXT_EDIT."):
                    case "btnDefaultSaveAndSend":
                    case "btnSaveAndSend":
                    case "btnMiniSlide":
                    case "btnUpdateAllLinks":
                    case "btnBreakAllLinks":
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
                    case "CONTEXT_MENU_BTN_SAVE_AND_SEND_SELECTED_SLIDES":
                    case "CONTEXT_MENU_BTN_INSERT_VALUE_FROM_LINKED_EXCEL_CELL":
                    case "CONTEXT_MENU_BTN_TABLE_INSERT_VALUE_FROM_LINKED_EXCEL_CELL":
                        // Do not enable these commands when in a master view.
                        // They should still be enabled in a main slide outside of master view.
                        return !ConstantsPpt.Instance.Application.ActiveWindow2.ActivePane2.IsInMasterView;
                    // The carousel also stays disabled while the active presentation reports
                    // IsReadOnlyRecommendedRespected.
                    case "CONTEXT_MENU_BTN_CREATE_SHAPE_CAROUSEL":
                        return !ConstantsPpt.Instance.Application.ActiveWindow2.ActivePane2.IsInMasterView &&
                               !_pptApplicationProvider.PptApplication.ActivePresentation.IsReadOnlyRecommendedRespected;
                    // An id with no case is logged as a warning on every query and then gets the
                    // master-view rule, so new controls stay usable on normal slides until given
                    // an explicit case.
                    default:
                    {
                        LogHelper.Warning(
                            $"Missing GetEnabled case for control '{controlId}'. We should explicitly check if this control can work in the master view or not.");
                        return !ConstantsPpt.Instance.Application.ActiveWindow2.ActivePane2.IsInMasterView;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from COM reads, such as the active window or pane, disable the control
                // rather than reaching the ribbon.
                LogHelper.Error(ex, "", true);
                return false;
            }
        }

        /// <summary>
        /// Wraps the slide helper's check and hands back the selection's shape range only when a
        /// selection exists. When the check fails, shapeRange stays null, so callers must test the
        /// returned bool before touching the range.
        /// </summary>
        private static bool HasShapeOrTextSelection(ISlideHelper slideHelper, out PptShapeRange shapeRange)
        {
            // The flag passed as false is forwarded unchanged to the slide helper.
            var hasSelection = slideHelper.HasShapeOrTextSelection(false);
            shapeRange = null;
            if (hasSelection)
            {
                // Read from ActiveWindow2, while the selection-type checks in GetEnabled read
                // ActiveWindow.
                shapeRange = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;
            }

            return hasSelection;
        }

        /// <summary>
        /// True when shapes or text are selected, the notes pane is not the active pane, and at
        /// least one selected shape has text. The loop stops at the first match, and an empty range
        /// gives false.
        /// </summary>
        private bool ShapeOrTextHasContent()
        {
            if (!IsShapeOrTextEnabled() || _presentationHelper.IsActivePaneSlideNotes())
            {
                return false;
            }

            // Each element of the selection's shape range is cast to the interop Shape so the
            // HasText extension can be applied.
            foreach (var shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
            {
                if (((Microsoft.Office.Interop.PowerPoint.Shape)shape).HasText())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True only for a shape-type selection with at least one shape for which IsLine holds. A
        /// text selection or an empty range gives false.
        /// </summary>
        private static bool HasLine()
        {
            if (IsShapeEnabled())
            {
                foreach (var shape in ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange)
                {
                    if (((Microsoft.Office.Interop.PowerPoint.Shape)shape).IsLine())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Public so other code can reuse the same test. Shape selection is checked first, and the
        /// text check runs only when it fails.
        /// </summary>
        public static bool IsShapeOrTextEnabled()
        {
            return IsShapeEnabled() || IsTextEnabled();
        }

        /// <summary>
        /// True when the window's selection type is shapes and its range is non-empty. Any
        /// exception while reading the selection is logged and treated as false.
        /// </summary>
        private static bool IsShapeEnabled()
        {
            try
            {
                return ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type ==
                       Microsoft.Office.Interop.PowerPoint.PpSelectionType.ppSelectionShapes &&
                       ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange.Count > 0;
            }
            catch (Exception e)
            {
                LogHelper.Error(e, "", true);
                return false;
            }
        }

        /// <summary>
        /// Repeats the protected or slideshow check, because this method is also reached through
        /// the public IsShapeOrTextEnabled outside GetEnabled's gate.
        /// </summary>
        private static bool IsTextEnabled()
        {
            try
            {
                if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
                {
                    return false;
                }

                // Only the text selection type counts. A selection of whole shapes returns false
                // here even if those shapes contain text.
                return ConstantsPpt.Instance.Application.ActiveWindow.Selection.Type ==
                       Microsoft.Office.Interop.PowerPoint.PpSelectionType.ppSelectionText;
            }
            catch (Exception e)
            {
                LogHelper.Error(e, "", true);
                return false;
            }
        }

        /// <summary>
        /// Handles toggle buttons. Unlike the button handler, it does not strip the free-version
        /// prefix, does not consult the base class, and has no catch. An unknown id therefore
        /// throws InvalidEnumArgumentException to the caller.
        /// </summary>
        public override void OnToggleButtonClicked(string controlId, bool isPressed)
        {
            // While the application reports protected or slideshow state, the click is ignored.
            if (OfficeGlobals.Instance.PuOfficeApplication.IsProtectedOrInSlideShow)
            {
                return;
            }

            // A control that carries its own delegate handles the toggle itself, and the id switch
            // is skipped.
            var control = _customUiControls.GetCustomUiControl(controlId);
            if (control?.ExecuteAction != null)
            {
                control.ExecuteAction?.Invoke();
                return;
            }

            // The isPressed argument is not read. Each action works out the new state itself from
            // the current selection.
            switch (controlId)
            {
                case "btnDefaultTextAndShapes":
                case "btnRemoveInternalMargins":
                    _slideHelper.ToggleInternalMargins();
                    // Invalidating the control makes the ribbon re-query IsPressed, so the toggle
                    // shows the state the action actually produced.
                    CustomUiUpdater.InvalidateControl(controlId);
                    break;
                case "btnFitShapeToText":
                    PptActions.FitShapeToText(ServiceProvider);
                    CustomUiUpdater.InvalidateControl(controlId);
                    break;
                case "btnFitTextToShape":
                    PptActions.FitTextToShape(ServiceProvider);
                    CustomUiUpdater.InvalidateControl(controlId);
                    break;
                case "btnShrinkTextOnOverflow":
                    PptActions.ShrinkTextOnOverflow(ServiceProvider);
                    CustomUiUpdater.InvalidateControl(controlId);
                    break;
                default:
                    throw new InvalidEnumArgumentException(
                        string.Format(Translations.THIS_BUTTON_IS_NOT_KNOWN_COLON_X, controlId));
            }
        }

        /// <summary>
        /// Pressed and size states are the controls' own (the builders give each control its
        /// IsPressed and GetSize), read the way the custom UI reads them.
        /// </summary>
        public override bool IsPressed(string controlId)
        {
            // Returns false when the id is unknown, when the control does not support a pressed
            // state, or when its IsPressed delegate is null. The delegate is invoked only when it
            // is present.
            var supportIsPressed = _customUiControls.GetCustomUiControl<ISupportIsPressed>(controlId);
            return supportIsPressed?.IsPressed != null && supportIsPressed.IsPressed();
        }

        /// <summary>
        /// Size comes from the control's own GetSize delegate, converted to the Office ribbon enum
        /// by ToComObject. Controls without one are shown at regular size.
        /// </summary>
        public override Microsoft.Office.Core.RibbonControlSize GetSize(string controlId)
        {
            var supportGetSize = _customUiControls.GetCustomUiControl<ISupportGetSize>(controlId);
            return supportGetSize?.GetSize != null
                ? supportGetSize.GetSize().ToComObject()
                : Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeRegular;
        }

        /// <summary>
        /// Decides visibility in three stages. First the language entries, then context-menu items
        /// gated by license and view, then ribbon controls gated by license, library availability,
        /// free-version state and window width.
        /// </summary>
        public override bool GetVisible(string controlId)
        {
            // Language entries carry an index into AllLanguages. For example, "Ribbon.Languages.3"
            // gives index 3, and the entry is visible only if the language at that index has its
            // Id among the user's chosen languages.
            if (controlId.StartsWith("Ribbon.Languages."))
            {
                // A suffix that is not a number makes Convert.ToInt32 throw, and an index beyond
                // AllLanguages throws when it is read. Neither is caught in this method.
                var index = Convert.ToInt32(controlId.Replace("Ribbon.Languages.",
                    string.Empty));
                return _pptLanguageService.GetChosenLanguages(_userSettingsPpt).FindIndex(l =>
                    l.Id == _pptLanguageService.AllLanguages[index].Id) != -1;
            }

            // Read once per query. Almost every rule below depends on it.
            var isWithLicense = LicenseManager.Instance.IsValidLicense;
            // Every context-menu item needs a valid license. A few items also depend on master
            // view.
            if (controlId.StartsWith("CONTEXT_MENU_"))
            {
                // Agenda update, save-and-send of selected slides and save-in-library are hidden
                // in master view. The add-placeholder items appear only in master view. Any other
                // context-menu id is visible whenever the license is valid.
                return controlId switch
                {
                    "CONTEXT_MENU_BTN_UPDATE_AGENDA" or
                        "CONTEXT_MENU_BTN_SAVE_AND_SEND_SELECTED_SLIDES" or
                        "CONTEXT_MENU_BTN_SAVE_IN_LIBRARY" =>
                        isWithLicense && !ConstantsPpt.Instance.Application.ActiveWindow2.ActivePane2.IsInMasterView,
                    "CONTEXT_MENU_BTN_ADD_PLACEHOLDER" or
                        "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME" or
                        "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FROM_MAIN_SLIDE" or
                        "CONTEXT_MENU_BTN_ADD_PLACEHOLDER_FOR_SECTION_NAME_FROM_MAIN_SLIDE" =>
                        isWithLicense && ConstantsPpt.Instance.Application.ActiveWindow2.ActivePane2.IsInMasterView,
                    _ => isWithLicense
                };
            }

            // The listed basics are always visible. Tombstones show only when shared tombstone
            // libraries exist, and shapes only when shape extensions exist; a missing provider
            // counts as false. Free-version items show only without a license. With auto-hide on
            // and a valid license, a window width of 1050 hides pictures (needs 1110), chart
            // editor (needs 1080) and view (needs 1070) but keeps reuse (needs 1030). Reuse is
            // always visible without a license or with auto-hide off. Any other id follows the
            // license.
            return controlId switch
            {
                "groupInsert" or "btnSettings" or
                    "splitButtonLibrary" or
                    "btnInsertTemplates" or
                    "BtnShowOrHideCatalogue" or
                    "btnInsertPictures" or
                    "btnInsertIcons" or
                    "btnTabExplorer" or
                    "btnInsertCharts" or
                    "btnPptShortcuts" or
                    "btnInsertMaps" or
                    "groupHelp" or "groupFile" or
                    "splitButtonInformation" or
                    "btnAboutYourZaltaVanLicense" or
                    "btnRecommendZaltaVan" or
                    "splitButtonCommandCenter" or
                    "btnUserGuide" or "btnYoutube" or
                    "btnBlogs" => true,
                "btnInsertTombstones" => _sharedLibrariesService
                    .GetSharedLibraries<SharedTombstoneLibrariesProvider>()?.HasSharedLibraries ?? false,
                "btnInsertShapes" => _extensionsService
                    .GetExtensions<ExtensionsShapesProvider>()?.HasExtensions ?? false,
                "BtnOurOffersFreeVersion" or "GroupRenewLicenseFreeVersion" or
                    "btnOpenInsertLicenseKeyFreeVersion" => !isWithLicense,
                "groupPictures" => _userSettingsPpt
                                       .ShouldAutomaticallyHideSecondaryButtons
                    ? isWithLicense && ((IPuApplication)OfficeGlobals.Instance.PuOfficeApplication).Width >=
                    RIBBON_VISIBILITY_WIDTH_THRESHOLD
                    : isWithLicense,
                "btnChartEditor" => _userSettingsPpt.ShouldAutomaticallyHideSecondaryButtons
                    ? isWithLicense && ((IPuApplication)OfficeGlobals.Instance.PuOfficeApplication).Width >=
                    RIBBON_VISIBILITY_WIDTH_THRESHOLD - PICTURES_GROUP_WIDTH
                    : isWithLicense,
                "ChartEditDataSource" => _userSettingsPpt
                    .ShouldAutomaticallyHideSecondaryButtons
                    ? isWithLicense && ((IPuApplication)OfficeGlobals.Instance.PuOfficeApplication).Width >=
                    RIBBON_VISIBILITY_WIDTH_THRESHOLD - PICTURES_GROUP_WIDTH
                    : isWithLicense,
                "groupView" => _userSettingsPpt
                    .ShouldAutomaticallyHideSecondaryButtons
                    ? isWithLicense &&
                      ((IPuApplication)OfficeGlobals.Instance.PuOfficeApplication).Width >=
                      RIBBON_VISIBILITY_WIDTH_THRESHOLD - VIEW_GROUP_WIDTH
                    : isWithLicense,
                "groupReuse" or "btnSaveInLibrary" => !isWithLicense || !_userSettingsPpt
                    .ShouldAutomaticallyHideSecondaryButtons ||
                    ((IPuApplication)OfficeGlobals.Instance.PuOfficeApplication).Width >=
                    RIBBON_VISIBILITY_WIDTH_THRESHOLD - PICTURES_GROUP_WIDTH - CHART_EDITOR_WIDTH - VIEW_GROUP_WIDTH,
                _ => isWithLicense
            };
        }
    }
}
