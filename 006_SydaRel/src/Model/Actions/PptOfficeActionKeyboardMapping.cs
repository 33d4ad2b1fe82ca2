using System;
using SydaRel.Model.Links;
using SydaRel.Model.Select;
using SydaRel.Model.Spacing;
using SydaRel.Model.Stack;
using SydaRel.Model.Swap;
using SydaRel.Model.Tools;
using SydaRel.ViewModels.Links;
using PuCommon.Model.Actions;
using PuCommon.Model.Notifications;
using SydaRel.Model.Layouts;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using PuCommon.Model.Logging;
using PuCommon.Model.Settings;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.TaskPane;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Inserter;
using SydaRel.Model.Languages;
using SydaRel.Model.SmartRewording;
using SydaRel.Model.UserSettings;
using SydaRel.Model.ContextualShapes;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Actions
{
    /// <summary>
    /// PowerPoint-specific shortcut and ribbon action registrations. Most actions are premium, and
    /// many are gated on their ribbon control's prerequisites through ActionWithPrerequisite.
    /// </summary>
    internal class PptOfficeActionKeyboardMapping : OfficeActionKeyboardMapping
    {
        private readonly PuOfficeComWrapper.Office.IOfficeColorManager _colorManager;
        private readonly IOfficeColorProvider _colorProvider;
        private readonly SydaRel.Model.Links.IExcelPptLinkCreator _excelPptLinkCreator;
        private readonly INotificationManager _notificationManager;
        private readonly IPptActionPrerequisites _pptActionPrerequisites;
        private readonly PuOfficeComWrapper.Ppt.IPptApplicationProvider _pptApplicationProvider;
        private readonly SydaRel.Model.Languages.IPptLanguageService _pptLanguageService;
        private readonly IPresentationHelper _presentationHelper;
        private readonly IShapeHelper _shapeHelper;
        private readonly ISlideHelper _slideHelper;
        private readonly ISmartRewordingSelector _smartRewordingSelector;
        private readonly IOfficeUndoService _undoService;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;

        /// <summary>
        /// Services are resolved once here and kept for the lifetime of the mapping. The keys
        /// provider is built from IShortcutSettingsRegister before the base constructor runs.
        /// </summary>
        public PptOfficeActionKeyboardMapping(OfficeActionManager officeActionManager, ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider)
            : base(officeActionManager, customUiControls, customUiUpdater, serviceProvider, new PptKeysProvider(serviceProvider.GetService<IShortcutSettingsRegister>()))
        {
            _userSettingsPpt = serviceProvider.GetService<IUserSettingsManagerPpt>();
            _pptLanguageService = serviceProvider.GetService<IPptLanguageService>();
            _notificationManager = serviceProvider.GetService<INotificationManager>();
            _pptApplicationProvider = serviceProvider.GetService<IPptApplicationProvider>();
            _colorProvider = serviceProvider.GetService<IOfficeColorProvider>();
            _colorManager = serviceProvider.GetService<IOfficeColorManager>();
            _undoService = serviceProvider.GetService<IOfficeUndoService>();
            _slideHelper = serviceProvider.GetService<ISlideHelper>();
            _shapeHelper = serviceProvider.GetService<IShapeHelper>();
            _pptActionPrerequisites = serviceProvider.GetService<IPptActionPrerequisites>();
            _smartRewordingSelector = serviceProvider.GetService<ISmartRewordingSelector>();
            _presentationHelper = serviceProvider.GetService<IPresentationHelper>();
            _excelPptLinkCreator = serviceProvider.GetService<SydaRel.Model.Links.IExcelPptLinkCreator>();
        }

        /// <summary>
        /// Registration order follows the calls below. The translate actions depend on the user's
        /// language settings at the time this method runs.
        /// </summary>
        protected override void RegisterApplicationSpecificShortcuts(IPuActionRegister actionRegister)
        {
            RegisterSaveInLibrary(actionRegister);
            RegisterOpenAgendaPane(actionRegister);
            RegisterOpenCleanerPane(actionRegister);
            RegisterSmartPainterCopy(actionRegister);
            RegisterSmartPainterApply(actionRegister);
            RegisterSmartRewordingRephrase(actionRegister);
            RegisterSmartRewordingFixSpellingAndGrammar(actionRegister);
            RegisterSmartRewordingShorten(actionRegister);
            RegisterSmartRewordingExpand(actionRegister);
            RegisterSmartRewordingMoreProfessionalTone(actionRegister);
            RegisterSmartRewordingMoreFriendlyTone(actionRegister);
            RegisterSmartRewordingMoreDiplomaticTone(actionRegister);
            RegisterSmartRewordingMoreNeutralTone(actionRegister);
            RegisterSmartRewordingMoreStoryDrivenTone(actionRegister);
            RegisterSmartRewordingBulletPoints(actionRegister);
            RegisterSmartRewordingAIDataSecurityPolicy(actionRegister);

            // One translate action is registered per language, in the order GetOrderedLanguages
            // returns for the current user settings. Languages added to the settings later are not
            // registered until this method runs again.
            foreach (var pptLanguage in _pptLanguageService.GetOrderedLanguages(_userSettingsPpt))
            {
                RegisterSmartRewordingTranslate(actionRegister, pptLanguage);
            }

            RegisterIncreaseHorizontalSpacing(actionRegister);
            RegisterDecreaseHorizontalSpacing(actionRegister);

            RegisterIncreaseVerticalSpacing(actionRegister);
            RegisterDecreaseVerticalSpacing(actionRegister);

            RegisterVerticalSymmetry(actionRegister);
            RegisterHorizontalSymmetry(actionRegister);

            RegisterSwapTopLeftAnchor(actionRegister);
            RegisterSwapTopRightAnchor(actionRegister);
            RegisterSwapTopCenterAnchor(actionRegister);
            RegisterSwapMiddleCenterAnchor(actionRegister);
            RegisterSwapFormattedText(actionRegister);
            RegisterSwapTextOnly(actionRegister);
            RegisterSwapAnimation(actionRegister);

            RegisterStackLeft(actionRegister);
            RegisterStackRight(actionRegister);
            RegisterStackTop(actionRegister);
            RegisterStackBottom(actionRegister);

            RegisterOpenOrganizeView(actionRegister);

            RegisterSetSameSize(actionRegister);
            RegisterSetSameHeight(actionRegister);
            RegisterSetSameWidth(actionRegister);
            RegisterLockAspectRatio(actionRegister);

            RegisterOpenLinkManagerPane(actionRegister);
            RegisterUpdateAllLinks(actionRegister);

            RegisterInsertStickyNotes(actionRegister);

            RegisterOpenReplaceColorsView(actionRegister);

            RegisterOpenStampsView(actionRegister);

            RegisterStraightenLines(actionRegister);
            RegisterMergeShapesWithText(actionRegister);
            RegisterUnMergeShapesWithText(actionRegister);

            RegisterOpenLibraryTombstonesPane(actionRegister);
            RegisterOpenLibraryShapesPane(actionRegister);

            RegisterInsertMiniSlide(actionRegister);
            RegisterInsertSummary(actionRegister);

            RegisterToggleClipboardPane(actionRegister);

            RegisterApplyDefaultLanguage(actionRegister);
            RegisterOpenLanguageManager(actionRegister);

            RegisterApplySelectiveFormatting(actionRegister);
            RegisterRemoveSelectedShapeContent(actionRegister);
            RegisterCreateChartEditor(actionRegister);

            RegisterRemoveInternalMargins(actionRegister);

            RegisterFitTextToShape(actionRegister);
            RegisterFitShapeToText(actionRegister);
            RegisterShrinkTextOnOverflow(actionRegister);

            RegisterSelectSameFillColor(actionRegister);
            RegisterSelectSameType(actionRegister);
            RegisterSelectSameName(actionRegister);
            RegisterSelectSameHeight(actionRegister);
            RegisterSelectSameWidth(actionRegister);
            RegisterSelectSameSize(actionRegister);
            RegisterSelectSameFontColor(actionRegister);
            RegisterSelectSameFontName(actionRegister);
            RegisterSelectSameFontSize(actionRegister);
            RegisterSelectSameText(actionRegister);
            RegisterSelectSameOutlineColor(actionRegister);
            RegisterSelectSameOutlineWeight(actionRegister);
            RegisterSelectSameOutlineDash(actionRegister);
            RegisterSelectSameOutlineBegin(actionRegister);
            RegisterSelectSameOutlineEnd(actionRegister);
            RegisterSelectSameOutlineBeginAndEnd(actionRegister);

            RegisterSaveAndSend(actionRegister);
            RegisterSaveAndSendSelectedSlides(actionRegister);
            RegisterRenamePresentation(actionRegister);
            RegisterAddPassword(actionRegister);
            RegisterRemovePassword(actionRegister);

            RegisterInsertValuesFromLinkedExcelCell(actionRegister);
            RegisterBreakAllLinks(actionRegister);

            RegisterOpenLinkManagerUserGuide(actionRegister);
            RegisterOpenPptShortcuts(actionRegister);

            RegisterTextVectorization(actionRegister);

            RegisterChartSeriesTrendArrow(actionRegister);
            RegisterRefreshChartSeriesTrendArrow(actionRegister);

            RegisterSetPlaceholderForSectionName(actionRegister);

            RegisterCreateShapeCarousel(actionRegister);
        }

        private void RegisterSetPlaceholderForSectionName(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "layout.placeholder.agenda_section_name", () =>
            {
                PptActions.AddPlaceholder(LayoutPlaceholder.AgendaSectionName, ServiceProvider);
            });
        }

        private void RegisterCreateShapeCarousel(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "contextual_shapes.create_shape_carousel", () =>
            {
                // The carousel service is resolved on each run instead of being cached in a field.
                ServiceProvider.GetService<IShapeCarouselService>().Create();
            });
        }

        private void RegisterChartSeriesTrendArrow(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.add", () =>
            {
                PptActions.AddChartSeriesTrendArrow(ServiceProvider);
            });
        }
        private void RegisterRefreshChartSeriesTrendArrow(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.refresh", () =>
            {
                PptActions.RefreshChartSeriesTrendArrow(ServiceProvider);
            });
        }

        private void RegisterOpenPptShortcuts(IPuActionRegister actionRegister)
        {
            RegisterFreeLicenseAction(actionRegister, "help.shortcuts", PptActions.OpenShortCuts);
        }

        private void RegisterOpenLinkManagerUserGuide(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "help.linkmanager", "btnLinkManagerUserGuide", () =>
            {
                PptActions.NavigateToLinkManagerUserGuide(ServiceProvider);
            });
        }

        private void RegisterTextVectorization(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "text.vectorize", "btnVectorizeText", () =>
            {
                PptActions.VectorizeText(ServiceProvider);
            });
        }

        private void RegisterBreakAllLinks(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "links.break.all", "btnBreakAllLinks", () =>
            {
                PptActions.BreakAllLinks(ServiceProvider);
            });
        }

        private void RegisterInsertValuesFromLinkedExcelCell(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "links.insert_from_excel_cell", "btnInsertValuesFromLinkedExcelCell", () =>
            {
                _excelPptLinkCreator.AddTextLink();
            });
        }

        private void RegisterRemovePassword(IPuActionRegister actionRegister)
        {
            // This action id is spelled "presentatino" while the add-password id uses
            // "presentation". Any shortcut setting or help link lookup for removing a password has
            // to use this exact string.
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentatino.password.remove", "btnRemovePassword", () =>
            {
                PptActions.RemovePassword(_notificationManager);
            });
        }

        private void RegisterAddPassword(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentation.password.add", "btnAddPassword", () =>
            {
                PptActions.AddPassword(_notificationManager);
            });
        }

        private void RegisterRenamePresentation(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentation.rename", "btnRenamePresentation", () =>
            {
                _presentationHelper.RenamePresentation(_notificationManager);
            });
        }

        private void RegisterSaveAndSend(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentation.save_and_send.open", "btnSaveAndSend", () =>
            {
                PptActions.OpenSaveAndSendView(ServiceProvider, false);
            });
        }

        private void RegisterSaveAndSendSelectedSlides(IPuActionRegister actionRegister)
        {
            // Shares the "btnSaveAndSend" prerequisite with the plain save-and-send action. Only
            // the true flag differs, which opens the view with the selected slides preselected.
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentation.save_and_send.open_selected_slides_preselected", "btnSaveAndSend", () =>
            {
                PptActions.OpenSaveAndSendView(ServiceProvider, true);
            });
        }

        private void RegisterSelectSameFillColor(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_fill_color", "btnSelectSameFillColor", () =>
            {
                PptActions.SelectSameTool(SelectToolType.FillColor, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameType(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_auto_shape", "btnSelectSameType", () =>
            {
                PptActions.SelectSameTool(SelectToolType.Type, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameName(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_name", "btnSelectSameName", () =>
            {
                PptActions.SelectSameTool(SelectToolType.ShapeName, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameHeight(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_height", "btnSelectSameHeight", () =>
            {
                PptActions.SelectSameTool(SelectToolType.Height, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameWidth(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_width", "btnSelectSameWidth", () =>
            {
                PptActions.SelectSameTool(SelectToolType.Width, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameSize(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_size", "btnSelectSameSize", () =>
            {
                PptActions.SelectSameTool(SelectToolType.Size, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameFontColor(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_font_color", "btnSelectSameFontColor", () =>
            {
                PptActions.SelectSameTool(SelectToolType.FontColor, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameFontName(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_font_name", "btnSelectSameFontName", () =>
            {
                PptActions.SelectSameTool(SelectToolType.FontName, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameFontSize(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_font_size", "btnSelectSameFontSize", () =>
            {
                PptActions.SelectSameTool(SelectToolType.FontSize, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameText(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_text", "btnSelectSameText", () =>
            {
                PptActions.SelectSameTool(SelectToolType.Text, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameOutlineColor(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_color", "btnSelectSameOutlineColor", () =>
            {
                PptActions.SelectSameTool(SelectToolType.OutlineForeColorRgb, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameOutlineWeight(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_weight", "btnSelectSameOutlineWeight", () =>
            {
                PptActions.SelectSameTool(SelectToolType.OutlineWeight, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameOutlineDash(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_dash", "btnSelectSameOutlineDash", () =>
            {
                PptActions.SelectSameTool(SelectToolType.OutlineDashStyle, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameOutlineBegin(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_begin", "btnSelectSameOutlineBegin", () =>
            {
                PptActions.SelectSameTool(SelectToolType.OutlineBeginArrowheadStyle, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameOutlineEnd(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_end", "btnSelectSameOutlineEnd", () =>
            {
                PptActions.SelectSameTool(SelectToolType.OutlineEndArrowheadStyle, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterSelectSameOutlineBeginAndEnd(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_begin_and_end", "btnSelectSameOutlineBeginAndEnd", () =>
            {
                PptActions.SelectSameTool(SelectToolType.OutlineBeginAndEndArrowheadStyle, _slideHelper, _shapeHelper);
            });
        }

        private void RegisterRemoveInternalMargins(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.margins.remove", () =>
            {
                _slideHelper.ToggleInternalMargins();
                // The margin toggle changes what this ribbon control should show, so it is
                // invalidated right after the toggle.
                CustomUiUpdater.InvalidateControl("btnRemoveInternalMargins");
            });
        }

        private void RegisterFitTextToShape(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.text.fit_to_shape", () =>
            {
                PptActions.FitTextToShape(ServiceProvider);
                // Invalidated after the call so the ribbon control reflects the new text-fit
                // state.
                CustomUiUpdater.InvalidateControl("btnFitTextToShape");
            });
        }

        private void RegisterFitShapeToText(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.size.fit_to_text", () =>
            {
                PptActions.FitShapeToText(ServiceProvider);
                // Invalidated after the call so the ribbon control reflects the new autosize
                // state.
                CustomUiUpdater.InvalidateControl("btnFitShapeToText");
            });
        }

        private void RegisterShrinkTextOnOverflow(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.text.shrink_on_overflow", () =>
            {
                PptActions.ShrinkTextOnOverflow(ServiceProvider);
                // Invalidated after the call so the ribbon control reflects the new overflow
                // state.
                CustomUiUpdater.InvalidateControl("btnShrinkTextOnOverflow");
            });
        }

        private void RegisterCreateChartEditor(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "objects.charts.editor.open", "btnChartEditor", () =>
            {
                _presentationHelper.CreateChartEditor(_colorManager, _colorProvider, _notificationManager);
            });
        }

        private void RegisterRemoveSelectedShapeContent(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.content.selected.remove", "btnRemoveContent", () =>
            {
                _slideHelper.RemoveContentFromSelectedShapes();
            });
        }

        private void RegisterApplySelectiveFormatting(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "formatting.selective.open", "btnApplySelectiveFormatting", () =>
            {
                // ITextHelper is resolved on each run instead of being cached in a field.
                ServiceProvider.GetService<ITextHelper>().ApplySelectiveFormatting();
            });
        }

        private void RegisterOpenLanguageManager(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "language.spelling.open", "btnMainLanguage", () =>
            {
                try
                {
                    // Wrapped in try/catch so that a failure while opening the language manager is
                    // logged through ex.Error() rather than propagating out of the keyboard
                    // action.
                    PptActions.OpenLanguageManager(CustomUiUpdater, _userSettingsPpt, _pptLanguageService);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            });
        }

        private void RegisterApplyDefaultLanguage(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "language.spelling.apply_default", "btnDefaultLanguage", () =>
            {
                try
                {
                    // Index 0 of the chosen languages is taken as the default language. An empty
                    // list throws here, and the catch below logs the error instead of letting it
                    // escape the shortcut handler.
                    PptActions.ChangeLanguage(_pptLanguageService.GetChosenLanguages(_userSettingsPpt)[0], CustomUiUpdater, _userSettingsPpt, _pptLanguageService);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            });
        }

        private void RegisterToggleClipboardPane(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "clipboard.pane.open", "btnClipboard", () =>
            {
                _presentationHelper.ChangeClipboardVisibility();
            });
        }

        private void RegisterInsertSummary(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "agenda.summary.insert", "btnSummary", () =>
            {
                _slideHelper.CreateSummary();
            });
        }

        private void RegisterInsertMiniSlide(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "objects.mini_slide.insert", "btnMiniSlide", () =>
            {
                PptActions.InsertMiniSlide(_pptApplicationProvider.PptApplication, _colorManager, _slideHelper);
            });
        }

        private void RegisterSaveInLibrary(IPuActionRegister actionRegister)
        {
            // Free-license action, but still gated by the "btnSaveInLibrary" prerequisite. The
            // action id is given both to RegisterAction and to the factory, so the two strings
            // must match.
            actionRegister.RegisterAction("library.templates.save", CreateFreeLicenseActionWithPrerequisite("library.templates.save", "btnSaveInLibrary", () =>
            {
                try
                {
                    // Wrapped in try/catch so a failure while saving slides into templates is
                    // logged rather than thrown out of the handler.
                    _presentationHelper.SaveSlidesInTemplates(ServiceProvider);
                }
                catch (Exception ex)
                {
                    ex.Error();
                }
            }));
        }

        private void RegisterOpenAgendaPane(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "agenda.open", () =>
            {
                // ToggleControl supplies mustOpen from the "btnAgenda" toggle so that the pane and
                // the ribbon button state stay in step.
                ToggleControl("btnAgenda", mustOpen =>
                {
                    PptActions.ToggleAgendaPane(mustOpen, ServiceProvider);
                });
            });
        }

        private void RegisterOpenCleanerPane(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cleaner.open", () =>
            {
                // ToggleControl supplies mustOpen from the "btnCleaner" toggle so that the pane
                // and the ribbon button state stay in step.
                ToggleControl("btnCleaner", mustOpen =>
                {
                    PptActions.ToggleCleanManagerPane(mustOpen, ServiceProvider);
                });
            });
        }

        private void RegisterSmartPainterCopy(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "formatting.pipette.copy", "btnSmartPainterCopy", () =>
            {
                PptActions.SmartPainterCopyFormat(ServiceProvider);
                // Copying a format changes whether "apply" is possible, so the apply button is
                // invalidated to make the ribbon re-query its state.
                CustomUiUpdater.InvalidateControl("btnSmartPainterApply");
            });
        }

        private void RegisterSmartPainterApply(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "formatting.pipette.apply", "btnSmartPainterApply", () =>
            {
                PptActions.SmartPainterApplyFormat(ServiceProvider);
            });
        }

        private void RegisterSmartRewordingRephrase(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.rephrase", () =>
            {
                // New editor and server manager instances are built on every invocation. The
                // OpenAiAction value is passed to both and must be the same in the two places.
                PptActions.SmartRewordingAsync(ServiceProvider, new SmartRewordingEditorDefault(_notificationManager, new SmartRewordingDefaultServerManager(OpenAiAction.REPHRASE, _notificationManager), _smartRewordingSelector, OpenAiAction.REPHRASE));
            });
        }

        private void RegisterSmartRewordingFixSpellingAndGrammar(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.fix_spelling_and_grammar", () =>
            {
                // The spelling and grammar editor takes no OpenAiAction argument. The action is
                // given only to the server manager.
                PptActions.SmartRewordingAsync(ServiceProvider, new SmartRewordingEditorSpellingAndGrammar(_notificationManager, new SmartRewordingDefaultServerManager(OpenAiAction.FIX_SPELLING_AND_GRAMMAR, _notificationManager), _smartRewordingSelector));
            });
        }

        private void RegisterSmartRewordingShorten(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.shorten", () =>
            {
                PptActions.SmartRewordingAsync(ServiceProvider, new SmartRewordingEditorDefault(_notificationManager, new SmartRewordingDefaultServerManager(OpenAiAction.SHORTEN, _notificationManager), _smartRewordingSelector, OpenAiAction.SHORTEN));
            });
        }

        private void RegisterSmartRewordingExpand(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.expand", () =>
            {
                PptActions.SmartRewordingAsync(ServiceProvider, new SmartRewordingEditorDefault(_notificationManager, new SmartRewordingDefaultServerManager(OpenAiAction.EXPAND, _notificationManager), _smartRewordingSelector, OpenAiAction.EXPAND));
            });
        }

        private void RegisterSmartRewordingMoreProfessionalTone(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.more_professional_tone", () =>
            {
                PptActions.SmartRewordingAsync(ServiceProvider, new SmartRewordingEditorDefault(_notificationManager, new SmartRewordingDefaultServerManager(OpenAiAction.MORE_PROFESSIONAL_TONE, _notificationManager), _smartRewordingSelector, OpenAiAction.MORE_PROFESSIONAL_TONE));
            });
        }

        private void RegisterSmartRewordingMoreFriendlyTone(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.more_friendly_tone", () =>
            {
                PptActions.SmartRewordingAsync(ServiceProvider, new SmartRewordingEditorDefault(_notificationManager, new SmartRewordingDefaultServerManager(OpenAiAction.MORE_FRIENDLY_TONE, _notificationManager), _smartRewordingSelector, OpenAiAction.MORE_FRIENDLY_TONE));
            });
        }

        private void RegisterSmartRewordingMoreDiplomaticTone(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.more_diplomatic_tone", () =>
            {
                PptActions.SmartRewordingAsync(ServiceProvider, new SmartRewordingEditorDefault(_notificationManager, new SmartRewordingDefaultServerManager(OpenAiAction.MORE_DIPLOMATIC_TONE, _notificationManager), _smartRewordingSelector, OpenAiAction.MORE_DIPLOMATIC_TONE));
            });
        }

        private void RegisterSmartRewordingMoreNeutralTone(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.more_neutral_tone", () =>
            {
                PptActions.SmartRewordingAsync(ServiceProvider, new SmartRewordingEditorDefault(_notificationManager, new SmartRewordingDefaultServerManager(OpenAiAction.MORE_NEUTRAL_TONE, _notificationManager), _smartRewordingSelector, OpenAiAction.MORE_NEUTRAL_TONE));
            });
        }

        private void RegisterSmartRewordingMoreStoryDrivenTone(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.more_story_driven_tone", () =>
            {
                PptActions.SmartRewordingAsync(ServiceProvider, new SmartRewordingEditorDefault(_notificationManager, new SmartRewordingDefaultServerManager(OpenAiAction.MORE_STORY_DRIVEN_TONE, _notificationManager), _smartRewordingSelector, OpenAiAction.MORE_STORY_DRIVEN_TONE));
            });
        }

        private void RegisterSmartRewordingBulletPoints(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.bullet_points", () =>
            {
                // The bullet-points editor also receives the undo service and the color manager,
                // which the other rewording editors do not take.
                PptActions.SmartRewordingAsync(ServiceProvider, new SmartRewordingEditorBulletPoints(_notificationManager, _undoService, new SmartRewordingDefaultServerManager(OpenAiAction.BULLET_POINTS, _notificationManager), _colorManager, _smartRewordingSelector));
            });
        }

        /// <summary>
        /// The pptLanguage parameter is captured by the lambda, so each registered action
        /// translates into the language it was registered with, not into the last one in the loop.
        /// </summary>
        private void RegisterSmartRewordingTranslate(IPuActionRegister actionRegister, PptLanguage pptLanguage)
        {
            // The action id is built from the language Id, so each language gets its own shortcut
            // id ("ai_assistant.translate_into_" + Id). Two languages with the same Id would
            // produce the same action id.
            RegisterPremiumAction(actionRegister, "ai_assistant.translate_into_" + pptLanguage.Id, () =>
            {
                // Translation uses a dedicated server manager that is keyed by the language
                // instead of by an OpenAiAction.
                PptActions.SmartRewordingAsync(ServiceProvider, new SmartRewordingEditorTranslate(_notificationManager, new SmartRewordingTranslateServerManager(pptLanguage, _notificationManager), _smartRewordingSelector, pptLanguage));
            });
        }

        private void RegisterSmartRewordingAIDataSecurityPolicy(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.ai_data_security_policy", () =>
            {
                PptActions.NavigateToLinkAIDataSecurityPolicyUserGuide();
            });
        }

        private void RegisterIncreaseHorizontalSpacing(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.spacing.horizontal.increase", "btnIncreaseHorizontalSpacing", () =>
            {
                PptActions.Spacing(SpacingType.IncreaseHorizontal, ServiceProvider);
            });
        }

        private void RegisterDecreaseHorizontalSpacing(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.spacing.horizontal.decrease", "btnDecreaseHorizontalSpacing", () =>
            {
                PptActions.Spacing(SpacingType.DecreaseHorizontal, ServiceProvider);
            });
        }

        private void RegisterIncreaseVerticalSpacing(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.spacing.vertical.increase", "btnIncreaseVerticalSpacing", () =>
            {
                PptActions.Spacing(SpacingType.IncreaseVertical, ServiceProvider);
            });
        }

        private void RegisterDecreaseVerticalSpacing(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.spacing.vertical.decrease", "btnDecreaseVerticalSpacing", () =>
            {
                PptActions.Spacing(SpacingType.DecreaseVertical, ServiceProvider);
            });
        }

        private void RegisterVerticalSymmetry(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.symmetry.vertical", "btnVerticalSymmetry", () =>
            {
                PptActions.VerticalSymmetry(ServiceProvider);
            });
        }

        private void RegisterHorizontalSymmetry(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.symmetry.horizontal", "btnHorizontalSymmetry", () =>
            {
                PptActions.HorizontalSymmetry(ServiceProvider);
            });
        }

        private void RegisterSwapTopLeftAnchor(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.top_left", "btnSwapPositionsTopLeftAnchor", () =>
            {
                PptActions.SwapShapes(SwapShapesPositionsType.TopLeftAnchor, ServiceProvider);
            });
        }

        private void RegisterSwapTopCenterAnchor(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.top_center", "btnSwapPositionsTopCenterAnchor", () =>
            {
                PptActions.SwapShapes(SwapShapesPositionsType.TopCenterAnchor, ServiceProvider);
            });
        }

        private void RegisterSwapTopRightAnchor(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.top_right", "btnSwapPositionsTopRightAnchor", () =>
            {
                PptActions.SwapShapes(SwapShapesPositionsType.TopRightAnchor, ServiceProvider);
            });
        }

        private void RegisterSwapMiddleCenterAnchor(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.middle_center", "btnSwapPositionsMiddleCenterAnchor", () =>
            {
                PptActions.SwapShapes(SwapShapesPositionsType.MiddleCenterAnchor, ServiceProvider);
            });
        }

        private void RegisterSwapFormattedText(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.text", "btnSwapFormattedText", () =>
            {
                PptActions.SwapShapes(SwapShapesPositionsType.FormattedText, ServiceProvider);
            });
        }

        private void RegisterSwapTextOnly(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.text_only", "btnSwapTextOnly", () =>
            {
                PptActions.SwapShapes(SwapShapesPositionsType.TextOnly, ServiceProvider);
            });
        }

        private void RegisterSwapAnimation(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.animation", "btnSwapAnimations", () =>
            {
                PptActions.SwapAnimations(ServiceProvider);
            });
        }

        private void RegisterStackLeft(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.stack.left", "btnStackLeft", () =>
            {
                PptActions.Stack(StackType.Left, ServiceProvider);
            });
        }

        private void RegisterStackRight(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.stack.right", "btnStackRight", () =>
            {
                PptActions.Stack(StackType.Right, ServiceProvider);
            });
        }

        private void RegisterStackTop(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.stack.top", "btnStackTop", () =>
            {
                PptActions.Stack(StackType.Top, ServiceProvider);
            });
        }

        private void RegisterStackBottom(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.stack.bottom", "btnStackBottom", () =>
            {
                PptActions.Stack(StackType.Bottom, ServiceProvider);
            });
        }

        private void RegisterOpenOrganizeView(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "organize.open", "btnOrganize", () =>
            {
                PptActions.OrganizeShapes(ServiceProvider);
            });
        }

        private void RegisterSetSameSize(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.size.same_size", "btnSetSameSize", () =>
            {
                PptActions.SetSameSize(ServiceProvider);
            });
        }

        private void RegisterSetSameHeight(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.size.same_height", "btnSetSameHeight", () =>
            {
                PptActions.SetSameHeight(ServiceProvider);
            });
        }

        private void RegisterSetSameWidth(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.size.same_width", "btnSetSameWidth", () =>
            {
                PptActions.SetSameWidth(ServiceProvider);
            });
        }

        private void RegisterLockAspectRatio(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.size.lock_ratio", "btnLockAspectRatio", () =>
            {
                // Routed through ToggleControl for its effect on the ribbon toggle. The open/close
                // flag is ignored because LockAspectRatio takes no direction.
                ToggleControl("btnLockAspectRatio", _ =>
                {
                    PptActions.LockAspectRatio(ServiceProvider);
                });
            });
        }

        private void RegisterOpenLinkManagerPane(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "links.open", () =>
            {
                // The link manager pane is shown or hidden to match the "btnDefaultLinkManager"
                // toggle state.
                ToggleControl("btnDefaultLinkManager", mustOpen =>
                {
                    ServiceProvider
                        .GetService<ITaskPaneManagerService>()
                        .ToggleTaskPaneVisibility(TaskPaneEnum.LinkManager,
                            mustOpen);
                });
            });
        }

        private void RegisterUpdateAllLinks(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "links.update.all", "btnUpdateAllLinks", () =>
            {
                // A fresh view model is created and initialized before UpdateAllCommand is run, so
                // updating all links does not depend on the link manager pane being open.
                // Initialize must come before Execute.
                var viewModel = TaskPaneExcelPptLinkManagerViewModelFactory.Create(ServiceProvider);
                viewModel.Initialize();
                viewModel.UpdateAllCommand.Execute(null);
            });
        }

        private void RegisterInsertStickyNotes(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "objects.stickynotes.insert", "btnStickyNotes", () =>
            {
                _slideHelper.InsertStickyNotes(_userSettingsPpt.IsStickyNotesOnTheInside);
            });
        }

        private void RegisterOpenReplaceColorsView(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "formatting.replacecolors.open", "btnReplaceColor", () =>
            {
                _presentationHelper.ReplaceColor(ServiceProvider);
            });
        }

        private void RegisterOpenStampsView(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "objects.stamps.open", "btnInsertStamps", () =>
            {
                _slideHelper.ManageTools(InsertToolType.Stamps, ServiceProvider);
            });
        }

        private void RegisterStraightenLines(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.line.straighten", "btnStraightenLine", () =>
            {
                PptActions.StraightenLine(ServiceProvider);
            });
        }

        private void RegisterMergeShapesWithText(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.merge_with_text", "btnMergeShapes", () =>
            {
                PptActions.MergeShapes(ServiceProvider);
            });
        }

        private void RegisterUnMergeShapesWithText(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.unmerge_with_text", "btnUnmergeShapes", () =>
            {
                PptActions.UnMergeShapes(ServiceProvider);
            });
        }

        private void RegisterOpenLibraryTombstonesPane(IPuActionRegister actionRegister)
        {
            // When company settings hide library tombstones, the action is not registered at all,
            // so no shortcut exists for it.
            if (!CompanySettingsHelper.CanDisplayLibraryTombstones)
            {
                return;
            }
            // This is registered as a free-license action with no key binding, unlike the premium
            // actions elsewhere in this class.
            actionRegister.RegisterAction("library.tombstones.open", CreateFreeLicenseActionWithoutKey("library.tombstones.open", () =>
            {
                OpenLibraryPane(LibraryType.Tombstones);
            }));
        }

        private void RegisterOpenLibraryShapesPane(IPuActionRegister actionRegister)
        {
            actionRegister.RegisterAction("library.shapes.open", CreateFreeLicenseActionWithoutKey("library.shapes.open", () =>
            {
                OpenLibraryPane(LibraryType.Shapes);
            }));
        }

        protected override string GetDefaultLibraryPaneHelpLink()
        {
            return GetSpecificHelpLink("library.default.open");
        }

        protected override string GetSpecificHelpLink(string actionId)
        {
            return PptHelpLinksHelper.GetHelpLink(actionId);
        }

        protected override void ToggleDefaultLibraryPane(bool mustOpen)
        {
            // The default library type comes from the PPT inserter service on each call.
            ToggleLibraryPane(mustOpen, ServiceProvider.GetService<IPptInserterService>().OfficeInserter.DefaultLibrary);
        }

        protected override void ToggleLibraryPane(bool mustOpen, LibraryType libraryType)
        {
            PptActions.ToggleLibraryPane(mustOpen, libraryType, ServiceProvider);
        }

        protected override void ToggleLibraryTemplatesPane(bool mustOpen)
        {
            ToggleLibraryPane(mustOpen, LibraryType.Templates);
        }

        protected override void ToggleTabExplorer(bool mustOpen)
        {
            ServiceProvider
                .GetService<ITaskPaneManagerService>()
                .ToggleTaskPaneVisibility(TaskPaneEnum.TabExplorer,
                    mustOpen);
        }

        protected override IPuAction GetFindCommandsAction()
        {
            // A new command-center action is created on each request.
            return new OpenPptCommandCenterAction(CustomUiControls, CustomUiUpdater, ServiceProvider, OfficeActionManager);
        }

        /// <summary>
        /// Gate used by every "WithPrerequisite" registration in this class. The controlId passed
        /// in must match a ribbon control id, since the prerequisite check is made against that
        /// control and not against the action id.
        /// </summary>
        protected override void ActionWithPrerequisite(Action action, string controlId)
        {
            var control = CustomUiControls.GetCustomUiControl<RibbonToggleButton>(controlId);
            // Leaves the action unrun when IPptActionPrerequisites rejects the ribbon control, so
            // a shortcut cannot trigger a command whose ribbon button would be unusable in the
            // current state. The control is looked up as a RibbonToggleButton even for plain
            // buttons; the check receives whatever GetCustomUiControl returns for that id.
            if (!_pptActionPrerequisites.CanBeExecutedWhenNoSlide(control))
            {
                return;
            }
            action();
        }
    }
}
