/*
 * Binds PowerPoint features to string action ids, mostly by handing each id, and sometimes a
 * ribbon control id, to a base-class helper together with a delegate into ActionsPpt. The
 * constructor gives the base class a PptKeysProvider and caches two language services.
 * RegisterApplicationSpecificShortcuts then calls one small private Register method per feature,
 * and each one picks a premium or free-license helper by name. Lambdas read ServiceProvider,
 * CustomUiUpdater and the cached fields when they run, but method groups are bound when
 * registered. The protected overrides at the end fill in PowerPoint-specific hooks declared by the
 * base: library panes, help links, the find-commands action and the prerequisite check.
 */
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Enums;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Languages;
using SydaRel.Model.SmartRewording;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Links;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using PuCommon.Model.Actions;
using PuCommon.Model.Helpers;
using PuCommon.Model.Settings;
using System;
using PuCommon.Model.Logging;
using ZaltaVan.Model.CustomUI;

namespace SydaRel.Model.Actions
{
    /// <summary>
    /// Internal PowerPoint subclass of the shared mapping. Each private Register method below is
    /// called only from RegisterApplicationSpecificShortcuts, so adding a feature needs a new
    /// method and a call there.
    /// </summary>
    internal class OfficeActionKeyboardMappingPpt : OfficeActionKeyboardMapping
    {
        /// <summary>
        /// Cached at construction and used only inside the two language delegates, which pass it to
        /// ActionsPpt and to the language service.
        /// </summary>
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        /// <summary>
        /// Paired with _userSettingsPpt: the apply-default action asks it for the chosen languages
        /// under those settings, and both language actions pass it on to ActionsPpt.
        /// </summary>
        private readonly IPptLanguageService _pptLanguageService;

        /// <summary>
        /// One service provider feeds the base class, the new PptKeysProvider passed as the base's
        /// last argument, and the two fields resolved below, so all of them draw from the same
        /// container.
        /// </summary>
        public OfficeActionKeyboardMappingPpt(OfficeActionManager officeActionManager, ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider) 
            : base(officeActionManager, customUiControls, customUiUpdater, serviceProvider, new PptKeysProvider(serviceProvider))
        {
            // Resolved once here rather than inside each delegate, so the language actions keep
            // this instance even if the provider would later return another.
            _userSettingsPpt = serviceProvider.GetService<IUserSettingsManagerPpt>();
            _pptLanguageService = serviceProvider.GetService<IPptLanguageService>();
        }

        /// <summary>
        /// Registers every PowerPoint-only action on the given register in one pass, one call per
        /// feature; the blank lines only group related calls. The tombstones call can register
        /// nothing, depending on a company setting, so the set of bound ids is not fixed.
        /// </summary>
        protected override void RegisterApplicationSpecificShortcuts(IPuActionRegister actionRegister)
        {
            RegisterSaveInLibrary(actionRegister);
            RegisterOpenAgendaPane(actionRegister);
            RegisterOpenCleanerPane(actionRegister);
            RegisterPipetteCopy(actionRegister);
            RegisterPipetteApply(actionRegister);
            // Each rewording operation is registered three times: an ai_assistant id that calls
            // SmartRewording, a shapes.text id that calls SmartRewordingShape, and a text id that
            // calls SmartRewordingTextEdit. All three use the same OpenAiAction value.
            RegisterSmartRewordingRephrase(actionRegister);
            RegisterSmartRewordingRephraseShape(actionRegister);
            RegisterSmartRewordingRephraseTextEdit(actionRegister);
            RegisterSmartRewordingFixSpellingAndGrammar(actionRegister);
            RegisterSmartRewordingFixSpellingAndGrammarShape(actionRegister);
            RegisterSmartRewordingFixSpellingAndGrammarTextEdit(actionRegister);

            RegisterSmartRewordingShorten(actionRegister);
            RegisterSmartRewordingShortenShape(actionRegister);
            RegisterSmartRewordingShortenTextEdit(actionRegister);
            RegisterSmartRewordingExpand(actionRegister);
            RegisterSmartRewordingExpandTextShape(actionRegister);
            RegisterSmartRewordingExpandTextEdit(actionRegister);
            RegisterSmartRewordingMoreProfessionalTone(actionRegister);
            RegisterSmartRewordingMoreProfessionalToneShape(actionRegister);
            RegisterSmartRewordingMoreProfessionalToneTextEdit(actionRegister);
            RegisterSmartRewordingMoreFriendlyTone(actionRegister);
            RegisterSmartRewordingMoreFriendlyToneShape(actionRegister);
            RegisterSmartRewordingMoreFriendlyToneTextEdit(actionRegister);
            RegisterSmartRewordingMoreDiplomaticTone(actionRegister);
            RegisterSmartRewordingMoreDiplomaticToneShape(actionRegister);
            RegisterSmartRewordingMoreDiplomaticToneTextEdit(actionRegister);
            RegisterSmartRewordingMoreNeutralTone(actionRegister);
            RegisterSmartRewordingMoreNeutralToneShape(actionRegister);
            RegisterSmartRewordingMoreNeutralToneTextEdit(actionRegister);
            RegisterSmartRewordingMoreStoryDrivenTone(actionRegister);
            RegisterSmartRewordingMoreStoryDrivenToneShape(actionRegister);
            RegisterSmartRewordingMoreStoryDrivenToneTextEdit(actionRegister);
            // Sits with the rewording group but only opens a user guide; it sends no text
            // anywhere.
            RegisterSmartRewordingAIDataSecurityPolicy(actionRegister);
            // Spacing, symmetry, swap and stack each register one id per direction or anchor. The
            // variant is an enum value passed to a shared ActionsPpt method.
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
            RegisterSwapText(actionRegister);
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
            RegisterSendSelectedSlides(actionRegister);
            RegisterStraightenLines(actionRegister);
            RegisterMergeShapesWithText(actionRegister);
            RegisterUnMergeShapesWithText(actionRegister);
            RegisterOpenLibraryTombstonesPane(actionRegister);
            RegisterInsertDiagrams(actionRegister);
            RegisterInsertMiniSlide(actionRegister);
            RegisterInsertSummary(actionRegister);
            RegisterToggleClipboardPane(actionRegister);
            RegisterApplyDefaultLanguage(actionRegister);
            RegisterOpenLanguageManager(actionRegister);
            RegisterApplySelectiveFormatting(actionRegister);
            RegisterRemoveSelectedShapeContent(actionRegister);
            RegisterCreateChartEditor(actionRegister);

            // All four of these invalidate their own ribbon button after running, so the ribbon
            // can refresh that control once the change is made.
            RegisterRemoveInternalMargins(actionRegister);
            RegisterFitTextToShape(actionRegister);
            RegisterFitShapeToText(actionRegister);
            RegisterShrinkTextOnOverflow(actionRegister);

            // Sixteen select-same ids, each routed into ActionsPpt.SelectSameTool with a different
            // SelectToolType.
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

            // Presentation save, send, rename and password actions follow; most pass a
            // parameterless ActionsPpt method group.
            RegisterSaveAndSend(actionRegister);
            RegisterSendAllSlides(actionRegister);
            RegisterSaveAllSlides(actionRegister);
            RegisterSaveSelectedSlides(actionRegister);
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

        }

        /// <summary>
        /// Uses RegisterPremiumAction, which takes no control id, unlike the WithPrerequisite
        /// calls. The lambda defers reading ServiceProvider until the action runs.
        /// </summary>
        private void RegisterChartSeriesTrendArrow(IPuActionRegister actionRegister)
            => RegisterPremiumAction(actionRegister, "chart.series.trend.add", () => ActionsPpt.AddChartSeriesTrendArrow(ServiceProvider));

        /// <summary>
        /// Same helper and delegate shape as the add action, but calls
        /// RefreshChartSeriesTrendArrow.
        /// </summary>
        private void RegisterRefreshChartSeriesTrendArrow(IPuActionRegister actionRegister)
            => RegisterPremiumAction(actionRegister, "chart.series.trend.refresh", () => ActionsPpt.RefreshChartSeriesTrendArrow(ServiceProvider));

        private void RegisterOpenPptShortcuts(IPuActionRegister actionRegister)
        {
            // One of the few registrations through RegisterFreeLicenseAction. The method group is
            // bound now and gets no service provider.
            RegisterFreeLicenseAction(actionRegister, "help.shortcuts", ActionsPpt.OpenShortCuts);
        }

        private void RegisterOpenLinkManagerUserGuide(IPuActionRegister actionRegister)
        {
            // The help action goes through the prerequisite helper with its own control id,
            // btnLinkManagerUserGuide. The lambda passes ServiceProvider to the navigation method.
            RegisterPremiumActionWithPrerequisite(actionRegister, "help.linkmanager", "btnLinkManagerUserGuide", () 
                => ActionsPpt.NavigateToLinkManagerUserGuide(ServiceProvider));
        }

        private void RegisterTextVectorization(IPuActionRegister actionRegister)
        {
            // The lambda is needed because VectorizeText takes the service provider; the control
            // id is btnVectorizeText.
            RegisterPremiumActionWithPrerequisite(actionRegister, "text.vectorize", "btnVectorizeText", () 
                => ActionsPpt.VectorizeText(ServiceProvider));
        }

        private void RegisterBreakAllLinks(IPuActionRegister actionRegister)
        {
            // Only calls ActionsPpt.BreakAllLinks; nothing else, such as a ribbon refresh, is done
            // in this delegate.
            RegisterPremiumActionWithPrerequisite(actionRegister, "links.break.all", "btnBreakAllLinks", () 
                => ActionsPpt.BreakAllLinks(ServiceProvider));
        }

        private void RegisterInsertValuesFromLinkedExcelCell(IPuActionRegister actionRegister)
        {
            // The action id and control id name the feature differently from the handler, which is
            // ActionsPpt.AddTextLink.
            RegisterPremiumActionWithPrerequisite(actionRegister, "links.insert_from_excel_cell", "btnInsertValuesFromLinkedExcelCell", () 
                => ActionsPpt.AddTextLink(ServiceProvider));
        }

        private void RegisterRemovePassword(IPuActionRegister actionRegister)
        {
            // The method group is passed directly, so RemovePassword takes no arguments. This
            // mirrors RegisterAddPassword with the remove handler.
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentatino.password.remove", "btnRemovePassword", ActionsPpt.RemovePassword);
        }

        private void RegisterAddPassword(IPuActionRegister actionRegister)
        {
            // Same pattern as the remove case, under presentation.password.add with
            // btnAddPassword.
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentation.password.add", "btnAddPassword", ActionsPpt.AddPassword);
        }

        private void RegisterRenamePresentation(IPuActionRegister actionRegister)
        {
            // Rename is bound as a parameterless method group; the delegate holds no reference to
            // this mapping.
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentation.rename", "btnRenamePresentation", ActionsPpt.RenamePresentation);
        }

        private void RegisterSaveSelectedSlides(IPuActionRegister actionRegister)
        {
            // Save selected, save all, send all and send selected each pass a parameterless method
            // group; only the save or send step and the slide scope differ.
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentation.save.selected", "btnSaveSelectedSlides", 
                ActionsPpt.SaveSelectedSlidesAsPptx);
        }

        private void RegisterSaveAllSlides(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentation.save.all", "btnSaveAllSlides", ActionsPpt.SaveAllSlidesAsPptx);
        }

        private void RegisterSendAllSlides(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentation.send.all", "btnSendAllSlides", ActionsPpt.SendAllSlidesAsPptx);
        }

        private void RegisterSaveAndSend(IPuActionRegister actionRegister)
        {
            // The handler opens the save-and-send view; it does not save or send anything itself.
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentation.save_and_send.open", "btnSaveAndSend", ActionsPpt.OpenSaveAndSendView);
        }

        private void RegisterSelectSameFillColor(IPuActionRegister actionRegister)
        {
            // A lambda is needed to pass SelectToolType.FillColor. The enum value is fixed where
            // the lambda is written, not chosen when it runs.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_fill_color", "btnSelectSameFillColor"
                , () => ActionsPpt.SelectSameTool(SelectToolType.FillColor));
        }

        private void RegisterSelectSameType(IPuActionRegister actionRegister)
        {
            // The action id says same_auto_shape while the enum value is SelectToolType.Type; ids
            // and enum names are chosen independently.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_auto_shape", "btnSelectSameType", () => ActionsPpt.SelectSameTool(SelectToolType.Type));
        }

        private void RegisterSelectSameName(IPuActionRegister actionRegister)
        {
            // Shape name matching uses SelectToolType.ShapeName under the id
            // shapes.select.same_name.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_name", "btnSelectSameName", () => ActionsPpt.SelectSameTool(SelectToolType.ShapeName));
        }

        private void RegisterSelectSameHeight(IPuActionRegister actionRegister)
        {
            // Height, width and size are three separate ids, each with its own SelectToolType
            // value.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_height", "btnSelectSameHeight", () => ActionsPpt.SelectSameTool(SelectToolType.Height));
        }

        private void RegisterSelectSameWidth(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_width", "btnSelectSameWidth", () => ActionsPpt.SelectSameTool(SelectToolType.Width));
        }

        private void RegisterSelectSameSize(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_size", "btnSelectSameSize", () => ActionsPpt.SelectSameTool(SelectToolType.Size));
        }

        private void RegisterSelectSameFontColor(IPuActionRegister actionRegister)
        {
            // Font colour, name and size follow the same pattern, each with its own enum value and
            // button.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_font_color", "btnSelectSameFontColor", () => ActionsPpt.SelectSameTool(SelectToolType.FontColor));
  }

        private void RegisterSelectSameFontName(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_font_name", "btnSelectSameFontName", () => ActionsPpt.SelectSameTool(SelectToolType.FontName));
        }

        private void RegisterSelectSameFontSize(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_font_size", "btnSelectSameFontSize", () => ActionsPpt.SelectSameTool(SelectToolType.FontSize));
        }

        private void RegisterSelectSameText(IPuActionRegister actionRegister)
        {
            // Selecting by text content uses SelectToolType.Text.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_text", "btnSelectSameText", () => ActionsPpt.SelectSameTool(SelectToolType.Text));
        }

        private void RegisterSelectSameOutlineColor(IPuActionRegister actionRegister)
        {
            // Outline colour is matched through SelectToolType.OutlineForeColorRgb.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_color", "btnSelectSameOutlineColor", () => ActionsPpt.SelectSameTool(SelectToolType.OutlineForeColorRgb));
        }

        private void RegisterSelectSameOutlineWeight(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_weight", "btnSelectSameOutlineWeight", () => ActionsPpt.SelectSameTool(SelectToolType.OutlineWeight));
        }

        private void RegisterSelectSameOutlineDash(IPuActionRegister actionRegister)
        {
            // Dash style maps to SelectToolType.OutlineDashStyle.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_dash", "btnSelectSameOutlineDash", () => ActionsPpt.SelectSameTool(SelectToolType.OutlineDashStyle));
        }

        private void RegisterSelectSameOutlineBegin(IPuActionRegister actionRegister)
        {
            // The begin and end arrowhead variants use separate enum values for each end of the
            // line.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_begin", "btnSelectSameOutlineBegin", () => ActionsPpt.SelectSameTool(SelectToolType.OutlineBeginArrowheadStyle));
        }

        private void RegisterSelectSameOutlineEnd(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_end", "btnSelectSameOutlineEnd", () => ActionsPpt.SelectSameTool(SelectToolType.OutlineEndArrowheadStyle));
        }

        private void RegisterSelectSameOutlineBeginAndEnd(IPuActionRegister actionRegister)
        {
            // Begin-and-end has its own enum value rather than running the begin and end
            // selections one after the other.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.select.same_outline_begin_and_end", "btnSelectSameOutlineBeginAndEnd", () => ActionsPpt.SelectSameTool(SelectToolType.OutlineBeginAndEndArrowheadStyle));
        }

        private void RegisterRemoveInternalMargins(IPuActionRegister actionRegister)
        {
            // Runs the toggle and then invalidates btnRemoveInternalMargins in the same delegate,
            // so the refresh is requested only after ToggleInternalMargins returns. If the toggle
            // throws, no invalidation is requested.
            RegisterPremiumAction(actionRegister, "shapes.margins.remove", 
                () =>
                    {
                        ActionsPpt.ToggleInternalMargins();
                        CustomUiUpdater.InvalidateControl("btnRemoveInternalMargins");
                    });
        }

        private void RegisterFitTextToShape(IPuActionRegister actionRegister)
        {
            // A premium action with no prerequisite control, yet it still names btnFitTextToShape
            // for invalidation after the text is fitted.
            RegisterPremiumAction(actionRegister, "shapes.text.fit_to_shape", () =>
            {
                ActionsPpt.FitTextToShape(ServiceProvider);
                CustomUiUpdater.InvalidateControl("btnFitTextToShape");
            });
        }

        private void RegisterFitShapeToText(IPuActionRegister actionRegister)
        {
            // Invalidates btnFitShapeToText after resizing. The hard-coded id has to name the
            // ribbon control for the refresh to reach it.
            RegisterPremiumAction(actionRegister, "shapes.size.fit_to_text", () =>
            {
                ActionsPpt.FitShapeToText(ServiceProvider);
                CustomUiUpdater.InvalidateControl("btnFitShapeToText");
            });
        }

        private void RegisterShrinkTextOnOverflow(IPuActionRegister actionRegister)
        {
            // Same run-then-invalidate order as the two fit actions, for btnShrinkTextOnOverflow.
            RegisterPremiumAction(actionRegister, "shapes.text.shrink_on_overflow", () =>
            {
                ActionsPpt.ShrinkTextOnOverflow(ServiceProvider);
                CustomUiUpdater.InvalidateControl("btnShrinkTextOnOverflow");
            });
        }

        private void RegisterCreateChartEditor(IPuActionRegister actionRegister)
        {
            // Method group bound at registration; CreateChartEditor takes no service provider,
            // unlike most shape actions here.
            RegisterPremiumActionWithPrerequisite(actionRegister, "objects.charts.editor.open", "btnChartEditor", 
                ActionsPpt.CreateChartEditor);
        }

        private void RegisterRemoveSelectedShapeContent(IPuActionRegister actionRegister)
        {
            // Removes content from the selected shapes through a parameterless handler, under
            // control btnRemoveContent.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.content.selected.remove", "btnRemoveContent", ActionsPpt.RemoveContentFromSelectedShapes);
        }

        private void RegisterApplySelectiveFormatting(IPuActionRegister actionRegister)
        {
            // Despite the .open id, the handler is ActionsPpt.ApplySelectiveFormatting itself.
            RegisterPremiumActionWithPrerequisite(actionRegister, "formatting.selective.open", "btnApplySelectiveFormatting", ActionsPpt.ApplySelectiveFormatting);
        }

        private void RegisterOpenLanguageManager(IPuActionRegister actionRegister)
        {
            // Passes the UI updater and both cached language fields to OpenLanguageManager when
            // the action runs.
            RegisterPremiumActionWithPrerequisite(actionRegister, "language.spelling.open", "btnMainLanguage", () => 
            { 
                // Exceptions from opening the language manager are logged and swallowed, so a
                // failure there does not propagate out of the action.
                try
                {
                    ActionsPpt.OpenLanguageManager(CustomUiUpdater, _userSettingsPpt, _pptLanguageService);
                }                    
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
                    
            });
        }

        private void RegisterApplyDefaultLanguage(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "language.spelling.apply_default", "btnDefaultLanguage", () => 
            {
                try
                {
                    // Applies the first entry of GetChosenLanguages for the current settings. The
                    // list is read on each run, so changed settings take effect on the next press.
                    // Any exception, including one from reading that first entry, is logged below.
                    ActionsPpt.ChangeLanguage(_pptLanguageService.GetChosenLanguages(_userSettingsPpt)[0],
                        CustomUiUpdater, _userSettingsPpt, _pptLanguageService);
                } 
                catch (Exception ex)
                {
                    LogHelper.Error(ex);
                }
            });
        }

        private void RegisterToggleClipboardPane(IPuActionRegister actionRegister)
        {
            // The id says open, but the handler changes visibility, so what a second press does is
            // decided by ChangeClipboardVisibility.
            RegisterPremiumActionWithPrerequisite(actionRegister, "clipboard.pane.open", "btnClipboard" , ActionsPpt.ChangeClipboardVisibility);
        }

        private void RegisterInsertSummary(IPuActionRegister actionRegister)
        {
            // Summary creation is bound as a parameterless method group under the agenda group of
            // ids.
            RegisterPremiumActionWithPrerequisite(actionRegister, "agenda.summary.insert", "btnSummary", ActionsPpt.CreateSummary);
        }

        private void RegisterInsertMiniSlide(IPuActionRegister actionRegister)
        {
            // Mini slide insertion uses a parameterless method group and control btnMiniSlide.
            RegisterPremiumActionWithPrerequisite(actionRegister, "objects.mini_slide.insert", "btnMiniSlide", ActionsPpt.InsertMiniSlide);
        }

        private void RegisterInsertDiagrams(IPuActionRegister actionRegister)
        {
            // Free-license registration with no control id, like the shortcuts help action.
            RegisterFreeLicenseAction(actionRegister, "objects.diagrams.open", ActionsPpt.InsertDiagrams);
        }

        private void RegisterSaveInLibrary(IPuActionRegister actionRegister)
        {
            // Registers directly on actionRegister instead of through a Register helper, building
            // the action with CreateFreeLicenseActionWithPrerequisite. The same id string is given
            // to both calls.
            actionRegister.RegisterAction("library.templates.save",
                CreateFreeLicenseActionWithPrerequisite("library.templates.save", "btnSaveInLibrary", 
                () =>
                {
                    // Failures while saving slides into templates are logged and not rethrown.
                    try
                    {
                        ActionsPpt.SaveSlidesInTemplates(ServiceProvider);
                    }
                    catch(Exception ex)
                    {
                        LogHelper.Error(ex);
                    }

                }));
        }

        private void RegisterOpenAgendaPane(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "agenda.open",
                () =>
                {
                    // ToggleControl gets the ribbon control id and a callback taking mustOpen; the
                    // agenda pane is opened or closed according to the flag that ToggleControl
                    // supplies.
                    ToggleControl("btnAgenda", mustOpen => ActionsPpt.ToggleAgendaPane(mustOpen, ServiceProvider));
                });
        }

        private void RegisterOpenCleanerPane(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "cleaner.open",
                () =>
                {
                    // Same toggle pattern as the agenda pane, for the cleaner pane and btnCleaner.
                    ToggleControl("btnCleaner", mustOpen => ActionsPpt.ToggleCleanManagerPane(mustOpen, ServiceProvider));
                });
        }

        private void RegisterPipetteCopy(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "formatting.pipette.copy", "btnPipetteCopy", 
                () =>
                {
                    // After a format is copied, btnPipetteApply is invalidated, not the copy
                    // button, so the apply control can refresh its state once the copy has been
                    // made.
                    ActionsPpt.PipetteCopyFormat(ServiceProvider);
                    CustomUiUpdater.InvalidateControl("btnPipetteApply");
                });
        }

        private void RegisterPipetteApply(IPuActionRegister actionRegister)
        {
            // Applies the copied format; unlike the copy action, it requests no ribbon refresh.
            RegisterPremiumActionWithPrerequisite(actionRegister, "formatting.pipette.apply", "btnPipetteApply", () => ActionsPpt.PipetteApplyFormat(ServiceProvider));
        }

        private void RegisterSmartRewordingRephrase(IPuActionRegister actionRegister)
        {
            // A new SmartRewordingResponseManager is created inside the lambda, so each run gets
            // its own instance. Its OpenAiAction is the same one passed to SmartRewording.
            RegisterPremiumAction(actionRegister, "ai_assistant.rephrase", () => ActionsPpt.SmartRewording(OpenAiAction.REPHRASE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.REPHRASE)));
        }

        private void RegisterSmartRewordingRephraseShape(IPuActionRegister actionRegister)
        {
            // Shape variant: same operation and a fresh response manager, but routed through
            // SmartRewordingShape under a shapes.text id.
            RegisterPremiumAction(actionRegister, "shapes.text.rephrase", () => ActionsPpt.SmartRewordingShape(OpenAiAction.REPHRASE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.REPHRASE)));
        }

        private void RegisterSmartRewordingRephraseTextEdit(IPuActionRegister actionRegister)
        {
            // Text-edit variant of the same operation, routed through SmartRewordingTextEdit under
            // a plain text id.
            RegisterPremiumAction(actionRegister, "text.rephrase", () => ActionsPpt.SmartRewordingTextEdit(OpenAiAction.REPHRASE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.REPHRASE)));
        }

        private void RegisterSmartRewordingFixSpellingAndGrammar(IPuActionRegister actionRegister)
        {
            // Spelling and grammar follows the three-way split; the enum value appears twice in
            // each lambda and both copies are FIX_SPELLING_AND_GRAMMAR.
            RegisterPremiumAction(actionRegister, "ai_assistant.fix_spelling_and_grammar", () => ActionsPpt.SmartRewording(OpenAiAction.FIX_SPELLING_AND_GRAMMAR, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.FIX_SPELLING_AND_GRAMMAR)));
        }

        private void RegisterSmartRewordingFixSpellingAndGrammarShape(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.text.fix_spelling_and_grammar", () => ActionsPpt.SmartRewordingShape(OpenAiAction.FIX_SPELLING_AND_GRAMMAR, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.FIX_SPELLING_AND_GRAMMAR)));
        }

        private void RegisterSmartRewordingFixSpellingAndGrammarTextEdit(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "text.fix_spelling_and_grammar", () => ActionsPpt.SmartRewordingTextEdit(OpenAiAction.FIX_SPELLING_AND_GRAMMAR, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.FIX_SPELLING_AND_GRAMMAR)));
        }

        private void RegisterSmartRewordingShorten(IPuActionRegister actionRegister)
        {
            // Shorten uses OpenAiAction.SHORTEN for both the rewording call and its response
            // manager.
            RegisterPremiumAction(actionRegister, "ai_assistant.shorten", () => ActionsPpt.SmartRewording(OpenAiAction.SHORTEN, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.SHORTEN)));
        }

        private void RegisterSmartRewordingShortenShape(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.text.shorten", () => ActionsPpt.SmartRewordingShape(OpenAiAction.SHORTEN, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.SHORTEN)));
        }

        private void RegisterSmartRewordingShortenTextEdit(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "text.shorten", () => ActionsPpt.SmartRewordingTextEdit(OpenAiAction.SHORTEN, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.SHORTEN)));
        }

        private void RegisterSmartRewordingExpand(IPuActionRegister actionRegister)
        {
            // Expand follows the same split; the shape variant's method name says ExpandTextShape,
            // but its id matches the other shapes.text ids.
            RegisterPremiumAction(actionRegister, "ai_assistant.expand", () => ActionsPpt.SmartRewording(OpenAiAction.EXPAND, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.EXPAND)));
        }

        private void RegisterSmartRewordingExpandTextShape(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.text.expand", () => ActionsPpt.SmartRewordingShape(OpenAiAction.EXPAND, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.EXPAND)));
        }

        private void RegisterSmartRewordingExpandTextEdit(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "text.expand", () => ActionsPpt.SmartRewordingTextEdit(OpenAiAction.EXPAND, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.EXPAND)));
        }

        private void RegisterSmartRewordingMoreProfessionalTone(IPuActionRegister actionRegister)
        {
            // The tone operations from here on differ from each other only in their OpenAiAction
            // value and id suffix.
            RegisterPremiumAction(actionRegister, "ai_assistant.more_professional_tone", () => ActionsPpt.SmartRewording(OpenAiAction.MORE_PROFESSIONAL_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_PROFESSIONAL_TONE)));
        }

        private void RegisterSmartRewordingMoreProfessionalToneShape(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.text.more_professional_tone", () => ActionsPpt.SmartRewordingShape(OpenAiAction.MORE_PROFESSIONAL_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_PROFESSIONAL_TONE)));
        }

        private void RegisterSmartRewordingMoreProfessionalToneTextEdit(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "text.more_professional_tone", () => ActionsPpt.SmartRewordingTextEdit(OpenAiAction.MORE_PROFESSIONAL_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_PROFESSIONAL_TONE)));
        }

        private void RegisterSmartRewordingMoreFriendlyTone(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.more_friendly_tone", () => ActionsPpt.SmartRewording(OpenAiAction.MORE_FRIENDLY_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_FRIENDLY_TONE)));
        }

        private void RegisterSmartRewordingMoreFriendlyToneShape(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.text.more_friendly_tone", () => ActionsPpt.SmartRewordingShape(OpenAiAction.MORE_FRIENDLY_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_FRIENDLY_TONE)));
        }

        private void RegisterSmartRewordingMoreFriendlyToneTextEdit(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "text.more_friendly_tone", () => ActionsPpt.SmartRewordingTextEdit(OpenAiAction.MORE_FRIENDLY_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_FRIENDLY_TONE)));
        }

        private void RegisterSmartRewordingMoreDiplomaticTone(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.more_diplomatic_tone", () => ActionsPpt.SmartRewording(OpenAiAction.MORE_DIPLOMATIC_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_DIPLOMATIC_TONE)));
        }

        private void RegisterSmartRewordingMoreDiplomaticToneShape(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.text.more_diplomatic_tone", () => ActionsPpt.SmartRewordingShape(OpenAiAction.MORE_DIPLOMATIC_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_DIPLOMATIC_TONE)));
        }

        private void RegisterSmartRewordingMoreDiplomaticToneTextEdit(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "text.more_diplomatic_tone", () => ActionsPpt.SmartRewordingTextEdit(OpenAiAction.MORE_DIPLOMATIC_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_DIPLOMATIC_TONE)));
        }

        private void RegisterSmartRewordingMoreNeutralTone(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "ai_assistant.more_neutral_tone", () => ActionsPpt.SmartRewording(OpenAiAction.MORE_NEUTRAL_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_NEUTRAL_TONE)));
        }

        private void RegisterSmartRewordingMoreNeutralToneShape(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.text.more_neutral_tone", () => ActionsPpt.SmartRewordingShape(OpenAiAction.MORE_NEUTRAL_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_NEUTRAL_TONE)));
        }

        private void RegisterSmartRewordingMoreNeutralToneTextEdit(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "text.more_neutral_tone", () => ActionsPpt.SmartRewordingTextEdit(OpenAiAction.MORE_NEUTRAL_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_NEUTRAL_TONE)));
        }

        private void RegisterSmartRewordingMoreStoryDrivenTone(IPuActionRegister actionRegister)
        {
            // Story-driven tone is the last operation in the set, again with one general, one
            // shape and one text-edit registration.
            RegisterPremiumAction(actionRegister, "ai_assistant.more_story_driven_tone", () => ActionsPpt.SmartRewording(OpenAiAction.MORE_STORY_DRIVEN_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_STORY_DRIVEN_TONE)));
        }

        private void RegisterSmartRewordingMoreStoryDrivenToneShape(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "shapes.text.more_story_driven_tone", () => ActionsPpt.SmartRewordingShape(OpenAiAction.MORE_STORY_DRIVEN_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_STORY_DRIVEN_TONE)));
        }

        private void RegisterSmartRewordingMoreStoryDrivenToneTextEdit(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "text.more_story_driven_tone", () => ActionsPpt.SmartRewordingTextEdit(OpenAiAction.MORE_STORY_DRIVEN_TONE, ServiceProvider, new SmartRewordingResponseManager(OpenAiAction.MORE_STORY_DRIVEN_TONE)));
        }

        private void RegisterSmartRewordingAIDataSecurityPolicy(IPuActionRegister actionRegister)
        {
            // Registered under a text id as a premium action, but only navigates to the AI data
            // security policy guide.
            RegisterPremiumAction(actionRegister, "text.ai_data_security_policy", () => ActionsPpt.NavigateToLinkAIDataSecurityPolicyUserGuide(ServiceProvider));
        }
        private void RegisterIncreaseHorizontalSpacing(IPuActionRegister actionRegister)
        {
            // Horizontal and vertical spacing each have an increase and a decrease id; the
            // SpacingType value picks the direction inside ActionsPpt.Spacing.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.spacing.horizontal.increase", "btnIncreaseHorizontalSpacing", () => ActionsPpt.Spacing(SpacingType.IncreaseHorizontal, ServiceProvider));
        }

        private void RegisterDecreaseHorizontalSpacing(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.spacing.horizontal.decrease", "btnDecreaseHorizontalSpacing", () => ActionsPpt.Spacing(SpacingType.DecreaseHorizontal, ServiceProvider));
        }

        private void RegisterIncreaseVerticalSpacing(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.spacing.vertical.increase", "btnIncreaseVerticalSpacing", () => ActionsPpt.Spacing(SpacingType.IncreaseVertical, ServiceProvider));
        }

        private void RegisterDecreaseVerticalSpacing(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.spacing.vertical.decrease", "btnDecreaseVerticalSpacing", () => ActionsPpt.Spacing(SpacingType.DecreaseVertical, ServiceProvider));
        }

        private void RegisterVerticalSymmetry(IPuActionRegister actionRegister)
        {
            // Vertical and horizontal symmetry use separate ActionsPpt methods rather than one
            // method with an enum.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.symmetry.vertical", "btnVerticalSymmetry", () => ActionsPpt.VerticalSymmetry(ServiceProvider));
        }

        private void RegisterHorizontalSymmetry(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.symmetry.horizontal", "btnHorizontalSymmetry", () => ActionsPpt.HorizontalSymmetry(ServiceProvider));
        }

        private void RegisterSwapTopLeftAnchor(IPuActionRegister actionRegister)
        {
            // Swap actions differ only in SwapShapesPositionsType: the anchor values pick the
            // reference point for swapping positions, and Text uses the same SwapShapes call.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.top_left", "btnSwapPositionsTopLeftAnchor", () => ActionsPpt.SwapShapes(SwapShapesPositionsType.TopLeftAnchor, ServiceProvider));
        }

        private void RegisterSwapTopCenterAnchor(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.top_center", "btnSwapPositionsTopCenterAnchor", () => ActionsPpt.SwapShapes(SwapShapesPositionsType.TopCenterAnchor, ServiceProvider));
        }

        private void RegisterSwapTopRightAnchor(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.top_right", "btnSwapPositionsTopRightAnchor", () => ActionsPpt.SwapShapes(SwapShapesPositionsType.TopRightAnchor, ServiceProvider));
        }
        private void RegisterSwapMiddleCenterAnchor(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.middle_center", "btnSwapPositionsMiddleCenterAnchor", () => ActionsPpt.SwapShapes(SwapShapesPositionsType.MiddleCenterAnchor, ServiceProvider));
        }

        private void RegisterSwapText(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.text", "btnSwapText", () => ActionsPpt.SwapShapes(SwapShapesPositionsType.Text, ServiceProvider));
        }

        private void RegisterSwapAnimation(IPuActionRegister actionRegister)
        {
            // Animations are swapped by a separate method, not by another SwapShapesPositionsType
            // value.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.swap.animation", "btnSwapAnimations", () => ActionsPpt.SwapAnimations(ServiceProvider));
        }

        private void RegisterStackLeft(IPuActionRegister actionRegister)
        {
            // The four stack directions pass a StackType to the same ActionsPpt.Stack method.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.stack.left", "btnStackLeft", () => ActionsPpt.Stack(StackType.Left, ServiceProvider));
        }

        private void RegisterStackRight(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.stack.right", "btnStackRight", () => ActionsPpt.Stack(StackType.Right, ServiceProvider));
        }

        private void RegisterStackTop(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.stack.top", "btnStackTop", () => ActionsPpt.Stack(StackType.Top, ServiceProvider));
        }

        private void RegisterStackBottom(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.stack.bottom", "btnStackBottom", () => ActionsPpt.Stack(StackType.Bottom, ServiceProvider));
        }

        private void RegisterOpenOrganizeView(IPuActionRegister actionRegister)
        {
            // Despite the open id, the handler calls OrganizeShapes directly with the service
            // provider.
            RegisterPremiumActionWithPrerequisite(actionRegister, "organize.open", "btnOrganize", () => ActionsPpt.OrganizeShapes(ServiceProvider));
        }

        private void RegisterSetSameSize(IPuActionRegister actionRegister)
        {
            // Same size, height and width each call their own ActionsPpt method.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.size.same_size", "btnSetSameSize", () => ActionsPpt.SetSameSize(ServiceProvider));
        }

        private void RegisterSetSameHeight(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.size.same_height", "btnSetSameHeight", () => ActionsPpt.SetSameHeight(ServiceProvider));
        }

        private void RegisterSetSameWidth(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.size.same_width", "btnSetSameWidth", () => ActionsPpt.SetSameWidth(ServiceProvider));
        }

        private void RegisterLockAspectRatio(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.size.lock_ratio", 
                "btnLockAspectRatio", () => ToggleControl("btnLockAspectRatio", _ => ActionsPpt.LockAspectRatio(ServiceProvider)));
        }

        private void RegisterOpenLinkManagerPane(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "links.open", () =>
            {
                // The task pane manager is resolved from the service provider on every press and
                // passed to ToggleLinkManager with the flag from ToggleControl.
                ToggleControl("btnDefaultLinkManager", mustOpen => ActionsPpt.ToggleLinkManager(mustOpen, ServiceProvider.GetService<ITaskPaneManagerService>()));
            });
        }

        private void RegisterUpdateAllLinks(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "links.update.all", "btnUpdateAllLinks", () =>
            {
                // Builds a new link manager view model on each press rather than reusing one.
                // Initialize runs before UpdateAllCommand is executed with a null parameter.
                var viewmodel = new TaskPaneExcelPptLinkManagerViewModel(ServiceProvider);
                viewmodel.Initialize();
                viewmodel.UpdateAllCommand.Execute(null);
            });
        }

        private void RegisterInsertStickyNotes(IPuActionRegister actionRegister)
        {
            // Sticky notes are inserted through a lambda that passes ServiceProvider.
            RegisterPremiumActionWithPrerequisite(actionRegister, "objects.stickynotes.insert", "btnStickyNotes", () => ActionsPpt.InsertStickyNotes(ServiceProvider));
        }

        private void RegisterOpenReplaceColorsView(IPuActionRegister actionRegister)
        {
            // The handler is ReplaceColor with the service provider.
            RegisterPremiumActionWithPrerequisite(actionRegister, "formatting.replacecolors.open", "btnReplaceColor", () => ActionsPpt.ReplaceColor(ServiceProvider));
        }

        private void RegisterOpenStampsView(IPuActionRegister actionRegister)
        {
            // Stamps use the shared ManageTools entry point with InsertTool.Stamps.
            RegisterPremiumActionWithPrerequisite(actionRegister, "objects.stamps.open", "btnInsertStamps", () => ActionsPpt.ManageTools(InsertTool.Stamps, ServiceProvider));
        }

        private void RegisterSendSelectedSlides(IPuActionRegister actionRegister)
        {
            // Sending the selected slides reuses the parameterless method-group pattern of the
            // other presentation actions.
            RegisterPremiumActionWithPrerequisite(actionRegister, "presentation.send.selected", "btnSendSelectedSlides", ActionsPpt.SendSelectedSlidesAsPptx);
        }
                
        private void RegisterStraightenLines(IPuActionRegister actionRegister)
        {
            // Line straightening uses control btnStraightenLine with the service provider.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.line.straighten", "btnStraightenLine", () => ActionsPpt.StraightenLine(ServiceProvider));
        }

        private void RegisterMergeShapesWithText(IPuActionRegister actionRegister)
        {
            // Merge and unmerge are separate ids and controls, each with its own ActionsPpt
            // method.
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.merge_with_text", "btnMergeShapes", () => ActionsPpt.MergeShapes(ServiceProvider));
        }

        private void RegisterUnMergeShapesWithText(IPuActionRegister actionRegister)
        {
            RegisterPremiumActionWithPrerequisite(actionRegister, "shapes.unmerge_with_text", "btnUnmergeShapes", () => ActionsPpt.UnMergeShapes(ServiceProvider));
        }

        private void RegisterOpenLibraryTombstonesPane(IPuActionRegister actionRegister)
        {
            // When the company setting disallows tombstones, the method returns before
            // registering, so library.tombstones.open is not bound by this class.
            if (!CompanySettingsHelper.CanDisplayLibraryTombstones)
                return;

            // Built with CreateFreeLicenseActionWithoutKey, and the delegate opens
            // LibraryType.Tombstones through the base's OpenLibraryPane.
            actionRegister.RegisterAction("library.tombstones.open", CreateFreeLicenseActionWithoutKey("library.tombstones.open", 
                () => OpenLibraryPane(LibraryType.Tombstones)));
        }

        protected override string GetDefaultLibraryPaneHelpLink() 
        {
            // Routes the default library link through GetSpecificHelpLink with the fixed id
            // library.default.open, so both help overrides share PptHelpLinksHelper.
            return GetSpecificHelpLink("library.default.open");
        }

        protected override string GetSpecificHelpLink(string actionId) 
        {
            // Help links for an action id come from PptHelpLinksHelper; what it returns for an
            // unknown id is decided there.
            return PptHelpLinksHelper.GetHelpLink(actionId);
        }

        /// <summary>
        /// The default library type is read from the inserter service on each call, then passed to
        /// ToggleLibraryPane so that every library pane goes through one path.
        /// </summary>
        protected override void ToggleDefaultLibraryPane(bool mustOpen) => 
            ToggleLibraryPane(mustOpen, ServiceProvider.GetService<IPptInserterService>().OfficeInserter.DefaultLibrary);

        /// <summary>
        /// Single place where library panes are toggled; the default and templates overrides both
        /// end here.
        /// </summary>
        protected override void ToggleLibraryPane(bool mustOpen, LibraryType libraryType) => 
            ActionsPpt.ToggleLibraryPane(mustOpen, libraryType, ServiceProvider);

        /// <summary>
        /// The templates pane is the general toggle with LibraryType.Templates.
        /// </summary>
        protected override void ToggleLibraryTemplatesPane(bool mustOpen) => 
            ToggleLibraryPane(mustOpen, LibraryType.Templates);

        /// <summary>
        /// The tab explorer pane is toggled directly through ActionsPpt with the same mustOpen
        /// flag.
        /// </summary>
        protected override void ToggleTabExplorer(bool mustOpen) => 
            ActionsPpt.ToggleTabExplorerPane(mustOpen, ServiceProvider);

        protected override IPuAction GetFindCommandsAction()
        {
            // Returns a new OpenPptCommandCenterAction on each call, built with the same UI
            // controls, updater and service provider as this mapping.
            return new OpenPptCommandCenterAction(CustomUiControls, CustomUiUpdater, ServiceProvider);
        }

        protected override void ActionWithPrerequisite(Action action, string controlId)
        {
            // The control for controlId is fetched from CustomUiControls as a RibbonToggleButton,
            // and that control, not the id, goes to CanBeExecutedWhenNoSlide. When the check
            // fails, the method returns quietly without calling the action, logging or reporting
            // anything.
            if (!PptActionPrerequisites.CanBeExecutedWhenNoSlide(CustomUiControls.GetCustomUiControl<RibbonToggleButton>(controlId)))
                return;

            // Reached only when the check passes; exceptions from the action are not caught here.
            action();
        }
    }
}
