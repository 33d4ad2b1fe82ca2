/*
 * Builds the PowerPoint ribbon controls for an AI text assistant menu, a change-tone submenu, a
 * translate-into menu and a formatting group with its reformat menu. Most properties create a new
 * control object on every read. Add-in buttons look up their command in the action register by a
 * dotted string key and pass it, with the shared _userSettingsPu settings, to the button
 * constructor. Controls marked IsIdMso wrap built-in PowerPoint commands and only supply text,
 * images and keytips. The translate list is the one piece of shared state: it is built on the
 * first read of SmartRewordingTranslateButtonIds and reused after that.
 */
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.TaskPane;
using SydaRel.Model.CustomUI.Ribbon.Controls;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class PptRibbonControlsBuilder : RibbonControlsBuilder
    {
        #region menuAiAssistant

        /// <summary>
        /// The tips are passed as method groups, so they become delegates that run whenever the
        /// ribbon asks for them, rather than strings fixed here. Because the property is
        /// expression-bodied, every read returns a new RibbonMenu.
        /// </summary>
        private RibbonMenu AiAssistantMenu => new RibbonMenu
        {
            Id = "menuAiAssistant",
            GetScreentip = PptRibbonConstantsScreentip.AiAssistantMenu,
            GetSupertip = PptRibbonConstantsSupertip.AiAssistantMenu,
            GetImage = () => "ai_assistant_40x40.png",
            Keytip = "TR"
        };

        #region btnRephraseAction

        /// <summary>
        /// Each read resolves the action again and builds a new button, so two reads give two
        /// separate objects that share one registered action. The seven-argument constructor takes
        /// the id, the label, screentip and supertip providers, the image file name, the action and
        /// the user settings, in that order.
        /// </summary>
        private RibbonButton BtnRephrase
        {
            get
            {
                // The key must match an action registered under exactly this string. GetAction is
                // the only link between this ribbon id and the code that runs when the button is
                // clicked.
                var action = ActionRegister.GetAction("ai_assistant.rephrase");
                return new RibbonClassicButton(
                    "btnRephrase",
                    PptRibbonConstantsLabels.BtnRephrase,
                    PptRibbonConstantsScreentip.BtnRephrase,
                    PptRibbonConstantsSupertip.BtnRephrase,
                    "ai_rephrase_40x40.png",
                    action, _userSettingsPu
                    );
            }
        }

        #endregion

        #region btnFixSpellingAndGrammarAction

        /// <summary>
        /// Built the same way as BtnRephrase; only the id, the text providers, the image and the
        /// "ai_assistant.fix_spelling_and_grammar" key differ.
        /// </summary>
        private RibbonButton BtnFixSpellingAndGrammar
        {
            get
            {
                var action = ActionRegister.GetAction("ai_assistant.fix_spelling_and_grammar");
                return new RibbonClassicButton(
                    "btnFixSpellingAndGrammar",
                    PptRibbonConstantsLabels.BtnFixSpellingAndGrammar,
                    PptRibbonConstantsScreentip.BtnFixSpellingAndGrammar,
                    PptRibbonConstantsSupertip.BtnFixSpellingAndGrammar,
                    "ai_fix_spelling_and_grammar_39x40.png",
                    action, _userSettingsPu
                    );
            }
        }

        #endregion

        #region btnShortenAction

        /// <summary>
        /// Same pattern as BtnRephrase, bound to the "ai_assistant.shorten" action.
        /// </summary>
        private RibbonButton BtnShorten
        {
            get
            {
                var action = ActionRegister.GetAction("ai_assistant.shorten");
                return new RibbonClassicButton(
                    "btnShorten",
                    PptRibbonConstantsLabels.BtnShorten,
                    PptRibbonConstantsScreentip.BtnShorten,
                    PptRibbonConstantsSupertip.BtnShorten,
                    "ai_shorten_40x40.png",
                    action, _userSettingsPu
                    );
            }
        }

        #endregion

        #region btnExpandAction

        /// <summary>
        /// Same pattern as BtnRephrase, bound to the "ai_assistant.expand" action.
        /// </summary>
        private RibbonButton BtnExpand 
        {
            get
            {
                var action = ActionRegister.GetAction("ai_assistant.expand");
                return new RibbonClassicButton(
                        "btnExpand",
                        PptRibbonConstantsLabels.BtnExpand,
                        PptRibbonConstantsScreentip.BtnExpand,
                        PptRibbonConstantsSupertip.BtnExpand,
                        "ai_expand_40x40.png",
                        action, _userSettingsPu
                    );
            }
        }

        #endregion

        #region btnBulletPointsAction

        /// <summary>
        /// Same pattern as BtnRephrase, bound to the "ai_assistant.bullet_points" action.
        /// </summary>
        private RibbonButton BtnBulletPoints
        {
            get
            {
                var action = ActionRegister.GetAction("ai_assistant.bullet_points");
                return new RibbonClassicButton(
                    "btnBulletPoints",
                    PptRibbonConstantsLabels.BtnBulletPoints,
                    PptRibbonConstantsScreentip.BtnBulletPoints,
                    PptRibbonConstantsSupertip.BtnBulletPoints,
                    "ai_bullet_points_40x40.png",
                    action, _userSettingsPu
                    );
            }
        }

        #endregion

        #region menuChangeTone

        /// <summary>
        /// Submenu for the five tone buttons below. Unlike AiAssistantMenu, it sets a label
        /// delegate but no screentip, supertip or keytip.
        /// </summary>
        private RibbonMenu ChangeToneMenu => new RibbonMenu
        {
            Id = "menuChangeTone",
            GetLabel = PptRibbonConstantsLabels.ChangeToneMenu,
            GetImage = () => "ai_change_tone_40x40.png",
        };

        #region btnMoreProfessionalToneAction

        /// <summary>
        /// First of five tone buttons, each built like BtnRephrase. The action key, the button id
        /// and the constant names share one stem (here MoreProfessionalTone), which keeps them easy
        /// to match when a tone is added or renamed.
        /// </summary>
        private RibbonButton BtnMoreProfessionalTone
        {
            get
            {
                var action = ActionRegister.GetAction("ai_assistant.more_professional_tone");
                return new RibbonClassicButton(
                    "btnMoreProfessionalTone",
                    PptRibbonConstantsLabels.BtnMoreProfessionalTone,
                    PptRibbonConstantsScreentip.BtnMoreProfessionalTone,
                    PptRibbonConstantsSupertip.BtnMoreProfessionalTone,
                    "ai_more_professional_tone_40x40.png",
                    action, _userSettingsPu
                    );
            }
        }

        #endregion

        #region btnMoreFriendlyToneAction

        /// <summary>
        /// Tone button bound to "ai_assistant.more_friendly_tone"; otherwise the same as
        /// BtnMoreProfessionalTone.
        /// </summary>
        private RibbonButton BtnMoreFriendlyTone
        {
            get
            {
                var action = ActionRegister.GetAction("ai_assistant.more_friendly_tone");
                return new RibbonClassicButton(
                    "btnMoreFriendlyTone",
                    PptRibbonConstantsLabels.BtnMoreFriendlyTone,
                    PptRibbonConstantsScreentip.BtnMoreFriendlyTone,
                    PptRibbonConstantsSupertip.BtnMoreFriendlyTone,
                    "ai_more_friendly_tone_40x40.png",
                    action, _userSettingsPu
                    );
            }
        }

        #endregion

        #region btnMoreDiplomaticToneAction

        /// <summary>
        /// Tone button bound to "ai_assistant.more_diplomatic_tone".
        /// </summary>
        private RibbonButton BtnMoreDiplomaticTone
        {
            get
            {
                var action = ActionRegister.GetAction("ai_assistant.more_diplomatic_tone");
                return new RibbonClassicButton(
                    "btnMoreDiplomaticTone",
                    PptRibbonConstantsLabels.BtnMoreDiplomaticTone,
                    PptRibbonConstantsScreentip.BtnMoreDiplomaticTone,
                    PptRibbonConstantsSupertip.BtnMoreDiplomaticTone,
                    "ai_more_diplomatic_tone_40x40.png",
                    action, _userSettingsPu
                    );
            }
        }

        #endregion

        #region btnMoreNeutralToneAction

        /// <summary>
        /// Tone button bound to "ai_assistant.more_neutral_tone". Its image file is the 41x42
        /// variant rather than 40x40.
        /// </summary>
        private RibbonButton BtnMoreNeutralTone
        {
            get
            {
                var action = ActionRegister.GetAction("ai_assistant.more_neutral_tone");
                return new RibbonClassicButton(
                    "btnMoreNeutralTone",
                    PptRibbonConstantsLabels.BtnMoreNeutralTone,
                    PptRibbonConstantsScreentip.BtnMoreNeutralTone,
                    PptRibbonConstantsSupertip.BtnMoreNeutralTone,
                    "ai_more_neutral_tone_41x42.png",
                    action, _userSettingsPu
                    );
            }
        }

        #endregion

        #region btnMoreStoryDrivenToneAction

        /// <summary>
        /// Last tone button, bound to "ai_assistant.more_story_driven_tone".
        /// </summary>
        private RibbonButton BtnMoreStoryDrivenTone
        {
            get
            {
                var action = ActionRegister.GetAction("ai_assistant.more_story_driven_tone");
                return new RibbonClassicButton(
                    "btnMoreStoryDrivenTone",
                    PptRibbonConstantsLabels.BtnMoreStoryDrivenTone,
                    PptRibbonConstantsScreentip.BtnMoreStoryDrivenTone,
                    PptRibbonConstantsSupertip.BtnMoreStoryDrivenTone,
                    "ai_more_story_driven_tone_40x40.png",
                    action, _userSettingsPu
                    );
            }
        }

        #endregion

        #endregion

        #endregion

        #region menuTranslateInto

        /// <summary>
        /// Like the other menus, it is rebuilt on each read. It has a label delegate and a 32x32
        /// image, but no tips or keytip.
        /// </summary>
        private RibbonMenu TranslateIntoMenu => new RibbonMenu
        {
            Id = "menuTranslateInto",
            GetLabel = PptRibbonConstantsLabels.TranslateIntoMenu,
            GetImage = () => "translation_language_options_32x32.png",
        };

        /// <summary>
        /// The first read builds the list; later reads return that same list instance. Any caller
        /// that adds to or removes from the list changes what every later read sees. The ISupportId
        /// element type lets buttons and the separator share one list.
        /// </summary>
        public List<ISupportId> SmartRewordingTranslateButtonIds
        {
            get
            {
                // A non-null field means the list was already built. The check compares against
                // null, not Count.
                if (_smartRewordingTranslateButtonIds != null)
                    return _smartRewordingTranslateButtonIds;

                // CreateSmartRewordingTranslateButtons assigns the field itself and returns
                // nothing, so the return below depends on that side effect.
                CreateSmartRewordingTranslateButtons();
                return _smartRewordingTranslateButtonIds;
            }
        }

        /// <summary>
        /// Fills the list in a fixed order: one translate button per language, in the order the
        /// language service gives, then a separator, then a button that opens the language
        /// settings. Example: two languages with Ids A and B give btnTranslateIntoA,
        /// btnTranslateIntoB, menuSeparatorTranslate and btnMainLanguageTranslate, four entries in
        /// all. With no languages, only the last two entries remain.
        /// </summary>
        private void CreateSmartRewordingTranslateButtons()
        {
            // A new list replaces any earlier one, so a second call rebuilds from scratch instead
            // of appending.
            _smartRewordingTranslateButtonIds = new List<ISupportId>();
            // The order depends on _userSettingsPpt, so the button order follows the PowerPoint
            // settings as they are when the list is first built.
            var languages = _pptLanguageService.GetOrderedLanguages(_userSettingsPpt);
            for (int i = 0; i < languages.Count; i++)
            {
                var language = languages[i];
                // Both the action key and the button id embed language.Id, so ids stay distinct
                // only while language Ids are unique. For example, Id A gives the key
                // "ai_assistant.translate_into_A" and the id "btnTranslateIntoA".
                var action = _actionRegister.GetAction($"ai_assistant.translate_into_{language.Id}");

                // Unlike the classic buttons, this button receives the language object, the
                // PowerPoint settings and the language service, not _userSettingsPu.
                RibbonButton ribbonButton = new RibbonLanguageTranslateButton(
                    $"btnTranslateInto{language.Id}", language, action, _userSettingsPpt, _pptLanguageService);
                _smartRewordingTranslateButtonIds.Add(ribbonButton);
            }
            // The separator is added after the last language button, splitting the per-language
            // entries from the settings entry.
            var separatorMenuItem = new MenuSeparator
            {
                Id = "menuSeparatorTranslate"
            };
            _smartRewordingTranslateButtonIds.Add(separatorMenuItem);
            var changeLanguageAction = _actionRegister.GetAction("language.spelling.open");
            // Its text comes from translation keys rather than the PptRibbonConstants providers.
            // It still uses _userSettingsPu and the "language.spelling.open" action fetched just
            // above.
            RibbonButton btnGlobalLanguage = new RibbonClassicButton(
                "btnMainLanguageTranslate",
                new TranslationsLocalizedString("MY_LANGUAGES", true),
                new TranslationsLocalizedString("MY_LANGUAGES_PROPER_CASE", true),
                new TranslationsLocalizedString("CHANGE_THE_AUTOCORRECT_SETTINGS_FOR_ALL_TEXTS_IN_YOUR_PRESENTATION_TO_THE_LANGUAGE_OF_YOUR_CHOICE", true),
                "settings_40x41.png",
                changeLanguageAction, _userSettingsPu
            );
            // Added last, so this button always ends the list.
            _smartRewordingTranslateButtonIds.Add(btnGlobalLanguage);
        }

        #endregion

        #region PowerPointParagraphDialog

        /// <summary>
        /// IsIdMso marks this as a built-in Office control, so the Id must be the built-in
        /// control's name. Label and tips are computed now by calling the methods, which fixes the
        /// text for this instance. No image is set.
        /// </summary>
        private RibbonButton PowerPointParagraphDialog => new RibbonClassicButton
        {
            Id = "PowerPointParagraphDialog",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.PowerPointParagraphDialog(),
            Screentip = PptRibbonConstantsScreentip.PowerPointParagraphDialog(),
            Supertip = PptRibbonConstantsSupertip.PowerPointParagraphDialog(),
        };

        #endregion

        #region groupFormat

        /// <summary>
        /// The format group takes delegate-based label and tips and an image, and returns a new
        /// group object on every read.
        /// </summary>
        private RibbonGroup GroupFormat => new RibbonGroup
        {
            Id = "groupFormat",
            GetLabel = PptRibbonConstantsLabels.groupFormat,
            GetScreentip = PptRibbonConstantsScreentip.groupFormat,
            GetSupertip = PptRibbonConstantsSupertip.groupFormat,
            GetImage = () => "paste_apply_style_40x40.png",
        };

        #region btnClean

        /// <summary>
        /// Toggle variant: besides the action, it receives a pressed-state delegate. On each call,
        /// that delegate resolves ITaskPaneManagerService from ServiceProvider and reports whether
        /// the Cleaner task pane is visible in the active document. The toggle therefore follows
        /// the pane rather than any state it stores itself.
        /// </summary>
        private RibbonToggleButton BtnClean
        {
            get
            {
                var action = ActionRegister.GetAction("cleaner.open");
                // This eight-argument form adds a short code string ("CP") between the supertip
                // and the image name.
                return new RibbonToggleButtonInGroup(
                    "btnCleaner",
                    PptRibbonConstantsLabels.BtnCleaner,
                    PptRibbonConstantsScreentip.BtnCleaner,
                    PptRibbonConstantsSupertip.BtnCleaner,
                    "CP",
                    "cleaner_ribbon_41x41.png",
                    () => ServiceProvider.GetService<ITaskPaneManagerService>().IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.Cleaner),
                    action, _userSettingsPu
                );
            }
        }

        #endregion

        #region menuReformat

        /// <summary>
        /// The reformat menu has delegate tips, an image and the keytip "FR".
        /// </summary>
        private RibbonMenu MenuReformat => new RibbonMenu
        {
            Id = "menuReformat",
            GetLabel = PptRibbonConstantsLabels.menuReformat,
            GetScreentip = PptRibbonConstantsScreentip.menuReformat,
            GetSupertip = PptRibbonConstantsSupertip.menuReformat,
            GetImage = () => "format_46x40.png",
            Keytip = "FR",
        };

        #region slideLayoutGallery

        /// <summary>
        /// A plain RibbonControl, not a button, wrapping a built-in gallery. It pairs label text
        /// computed now with an image supplied through a delegate.
        /// </summary>
        private RibbonControl SlideLayoutGallery => new RibbonControl
        {
            Id = "SlideLayoutGallery",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.SlideLayoutGallery(),
            Screentip = PptRibbonConstantsScreentip.SlideLayoutGallery(),
            Supertip = PptRibbonConstantsSupertip.SlideLayoutGallery(),
            GetImage = () => "slide_layout_gallery_32x32.png",
        };

        #endregion

        #region slideReset

        /// <summary>
        /// Built-in slide reset command with its own image and the keytip "SR".
        /// </summary>
        private RibbonButton SlideReset => new RibbonClassicButton
        {
            Id = "SlideReset",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.SlideReset(),
            Screentip = PptRibbonConstantsScreentip.SlideReset(),
            Supertip = PptRibbonConstantsSupertip.SlideReset(),
            GetImage = () => "slide_reset_32x32.png",
            Keytip = "SR",
        };

        #endregion

        #region btnReplaceColor

        /// <summary>
        /// Eight-argument button with "RC" ahead of the image, bound to
        /// "formatting.replacecolors.open".
        /// </summary>
        private RibbonButton BtnReplaceColor
        {
            get
            {
                var action = ActionRegister.GetAction("formatting.replacecolors.open");
                return new RibbonClassicButton(
                    "btnReplaceColor",
                    PptRibbonConstantsLabels.BtnReplaceColor,
                    PptRibbonConstantsScreentip.BtnReplaceColor,
                    PptRibbonConstantsSupertip.BtnReplaceColor,
                    "RC",
                    "smart_art_change_colors_gallery_40x40.png",
                    action, _userSettingsPu
                );
            }
        }

        #endregion

        #region numberInsert

        /// <summary>
        /// Built-in NumberInsert command; its keytip is three letters, "ISN".
        /// </summary>
        private RibbonButton NumberInsert => new RibbonClassicButton
        {
            Id = "NumberInsert",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.NumberInsert(),
            Screentip = PptRibbonConstantsScreentip.NumberInsert(),
            Supertip = PptRibbonConstantsSupertip.NumberInsert(),
            GetImage = () => "number_insert_32x32.png",
            Keytip = "ISN",
        };

        #endregion

        #region btnApplySelectiveFormatting

        /// <summary>
        /// Seven-argument button bound to "formatting.selective.open".
        /// </summary>
        private RibbonButton BtnApplySelectiveFormatting
        {
            get
            {
                var action = ActionRegister.GetAction("formatting.selective.open");
                return new RibbonClassicButton(
                    "btnApplySelectiveFormatting",
                    PptRibbonConstantsLabels.BtnApplySelectiveFormatting,
                    PptRibbonConstantsScreentip.BtnApplySelectiveFormatting,
                    PptRibbonConstantsSupertip.BtnApplySelectiveFormatting,
                    "bold_32x32.png",
                    action, _userSettingsPu
                );
            }
        }

        #endregion

        #region btnRemoveContent

        /// <summary>
        /// The key "shapes.content.selected.remove" names an action on the selected shapes. The
        /// button holds no selection logic of its own.
        /// </summary>
        private RibbonButton BtnRemoveContent
        {
            get
            {
                var action = ActionRegister.GetAction("shapes.content.selected.remove");
                return new RibbonClassicButton(
                    "btnRemoveContent",
                    PptRibbonConstantsLabels.BtnRemoveContent,
                    PptRibbonConstantsScreentip.BtnRemoveContent,
                    PptRibbonConstantsSupertip.BtnRemoveContent,
                    "control_rectangle_32x32.png",
                    action, _userSettingsPu
                );
            }
        }

        #endregion

        #region btnAgenda

        /// <summary>
        /// Same pattern as BtnClean, but the pressed state follows the Agenda task pane.
        /// </summary>
        private RibbonToggleButton BtnAgenda
        {
            get
            {
                var action = ActionRegister.GetAction("agenda.open");
                return new RibbonToggleButtonInGroup(
                    "btnAgenda",
                    PptRibbonConstantsLabels.BtnAgenda,
                    PptRibbonConstantsScreentip.BtnAgenda,
                    PptRibbonConstantsSupertip.BtnAgenda,
                    "AG",
                    "agenda_110x110.png",
                    () => ServiceProvider.GetService<ITaskPaneManagerService>().IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.Agenda),
                    action, _userSettingsPu
                );
            }
        }

        #endregion

        #region btnChartEditor

        /// <summary>
        /// Eight-argument button with "CHP" ahead of the image, bound to
        /// "objects.charts.editor.open".
        /// </summary>
        private RibbonButton BtnChartEditor
        {
            get
            {
                var action = ActionRegister.GetAction("objects.charts.editor.open");
                return new RibbonClassicButton(
                    "btnChartEditor",
                    PptRibbonConstantsLabels.BtnChartEditor,
                    PptRibbonConstantsScreentip.BtnChartEditor,
                    PptRibbonConstantsSupertip.BtnChartEditor,
                    "CHP",
                    "chart_editor_39x40.png",
                    action, _userSettingsPu
                );
            }
        }

        #endregion

        #region btnSmartPainterCopy

        /// <summary>
        /// Copy half of a pair with BtnSmartPainterApply, both under "formatting.pipette" keys.
        /// This code keeps no state between copy and apply.
        /// </summary>
        private RibbonButton BtnSmartPainterCopy
        {
            get
            {
                var action = ActionRegister.GetAction("formatting.pipette.copy");
                return new RibbonClassicButton(
                    "btnSmartPainterCopy",
                    PptRibbonConstantsLabels.BtnSmartPainterCopy,
                    PptRibbonConstantsScreentip.BtnSmartPainterCopy,
                    PptRibbonConstantsSupertip.BtnSmartPainterCopy,
                    "PC",
                    "pick_up_style_40x40.png",
                    action, _userSettingsPu
                );
            }
        }

        #endregion

        #region btnSmartPainterApply

        /// <summary>
        /// Apply half of the pipette pair, with "PA" ahead of the image. It reuses the same image
        /// file as GroupFormat.
        /// </summary>
        private RibbonButton BtnSmartPainterApply
        {
            get
            {
                var action = ActionRegister.GetAction("formatting.pipette.apply");
                return new RibbonClassicButton(
                    "btnSmartPainterApply",
                    PptRibbonConstantsLabels.BtnSmartPainterApply,
                    PptRibbonConstantsScreentip.BtnSmartPainterApply,
                    PptRibbonConstantsSupertip.BtnSmartPainterApply,
                    "PA",
                    "paste_apply_style_40x40.png",
                    action, _userSettingsPu
                );
            }
        }

        #endregion

        #region formatPainter

        /// <summary>
        /// Built-in format painter, built as a RibbonControl with an image and the keytip "FP".
        /// </summary>
        private RibbonControl FormatPainter => new RibbonControl
        {
            Id = "FormatPainter",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.FormatPainter(),
            Screentip = PptRibbonConstantsScreentip.FormatPainter(),
            Supertip = PptRibbonConstantsSupertip.FormatPainter(),
            GetImage = () => "format_painter_32x32.png",
            Keytip = "FP",
        };

        #endregion

        #endregion

        #region chartShowDataContextualMenu

        /// <summary>
        /// Built-in chart command with no image or keytip, like PowerPointParagraphDialog.
        /// </summary>
        private RibbonButton ChartShowDataContextualMenu => new RibbonClassicButton
        {
            Id = "ChartShowDataContextualMenu",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ChartShowDataContextualMenu(),
            Screentip = PptRibbonConstantsScreentip.ChartShowDataContextualMenu(),
            Supertip = PptRibbonConstantsSupertip.ChartShowDataContextualMenu(),
        };

        #endregion

        #region chartEditDataSource

        /// <summary>
        /// Built-in edit data source command with its own image and the keytip "ED".
        /// </summary>
        private RibbonButton ChartEditDataSource => new RibbonClassicButton
        {
            Id = "ChartEditDataSource",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ChartEditDataSource(),
            Screentip = PptRibbonConstantsScreentip.ChartEditDataSource(),
            Supertip = PptRibbonConstantsSupertip.ChartEditDataSource(),
            GetImage = () => "chart_edit_data_source_32x32.png",
            Keytip = "ED",
        };

        #endregion

        #endregion
    }
}
