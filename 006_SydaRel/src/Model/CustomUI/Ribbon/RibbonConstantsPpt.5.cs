/*
 * Builds the PowerPoint ribbon controls for this part of the class: AI rewording buttons, the tone
 * and translate menus, formatting and cleanup buttons, two task pane toggles, and built-in
 * PowerPoint controls. Every getter except SmartRewordingTranslateButtonIds creates a new control
 * object on each read and passes it through InitializeProperties before returning it. Most buttons
 * fetch their action from ActionProvider by a string key. The translate entries are the exception:
 * they are created once, cached in _smartRewordingTranslateButtonIds, and they register their own
 * per-language actions in _actionRegister while they are built.
 */
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.TaskPane;
using SydaRel.Model.Actions;
using PuCommon.Model.Actions;
using Ribbon = ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Ribbon;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using SydaRel.Model.CustomUI.Ribbon.Controls;
using SydaRel.Model.UserSettings;
using SydaRel.Model.Languages;
using PuCommon.Model;
using ZaltaVan.Model.Interfaces;
using Tab = SydaRel.Model.Ribbon.Tab;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class RibbonConstantsPpt : RibbonConstants
    {
        /// <summary>
        /// The action is looked up by key on every read. The button id, localized label, screentip,
        /// supertip, image file name and action are passed to the RibbonClassicButton constructor
        /// in that order.
        /// </summary>
        private RibbonButton BtnRephrase
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("ai_assistant.rephrase");
                return InitializeProperties(new RibbonClassicButton("btnRephrase", RibbonConstantsLabelsPpt.BtnRephrase, RibbonConstantsScreentipPpt.BtnRephrase, RibbonConstantsSupertipPpt.BtnRephrase, "ai_rephrase_40x40.png", action));
            }
        }
        
        private RibbonButton BtnFixSpellingAndGrammar
        {
            get
            {
                // The key string is the only link between this button and its action, so renaming
                // the key here without renaming it where the action is registered separates the
                // two.
                IPuAction action = ActionProvider.GetAction("ai_assistant.fix_spelling_and_grammar");
                return InitializeProperties(new RibbonClassicButton("btnFixSpellingAndGrammar", RibbonConstantsLabelsPpt.BtnFixSpellingAndGrammar, RibbonConstantsScreentipPpt.BtnFixSpellingAndGrammar, RibbonConstantsSupertipPpt.BtnFixSpellingAndGrammar, "ai_fix_spelling_and_grammar_39x40.png", action));
            }
        }
        
        private RibbonButton BtnShorten
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("ai_assistant.shorten");
                return InitializeProperties(new RibbonClassicButton("btnShorten", RibbonConstantsLabelsPpt.BtnShorten, RibbonConstantsScreentipPpt.BtnShorten, RibbonConstantsSupertipPpt.BtnShorten, "ai_shorten_40x40.png", action));
            }
        }
        
        private RibbonButton BtnExpand
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("ai_assistant.expand");
                return InitializeProperties(new RibbonClassicButton("btnExpand", RibbonConstantsLabelsPpt.BtnExpand, RibbonConstantsScreentipPpt.BtnExpand, RibbonConstantsSupertipPpt.BtnExpand, "ai_expand_40x40.png", action));
            }
        }
        
        /// <summary>
        /// The menu sets only an id, a label and an image. It gets no action or items in this
        /// getter, so its content must come from whatever places controls inside it.
        /// </summary>
        private RibbonMenu ChangeToneMenu
        {
            get
            {
                // GetImage is a lambda, so the file name is read when the ribbon asks for the
                // image rather than stored when the menu is created.
                return InitializeProperties(new RibbonMenu
                {
                    Id = "menuChangeTone",
                    GetLabel = RibbonConstantsLabelsPpt.ChangeToneMenu,
                    GetImage = () => "ai_change_tone_40x40.png"
                });
            }
        }
        
        /// <summary>
        /// The five tone buttons below follow the same pattern as the rewording buttons. Each one
        /// differs only in its action key, control id, localized texts and image.
        /// </summary>
        private RibbonButton BtnMoreProfessionalTone
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("ai_assistant.more_professional_tone");
                return InitializeProperties(new RibbonClassicButton("btnMoreProfessionalTone", RibbonConstantsLabelsPpt.BtnMoreProfessionalTone, RibbonConstantsScreentipPpt.BtnMoreProfessionalTone, RibbonConstantsSupertipPpt.BtnMoreProfessionalTone, "ai_more_professional_tone_40x40.png", action));
            }
        }
        
        private RibbonButton BtnMoreFriendlyTone
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("ai_assistant.more_friendly_tone");
                return InitializeProperties(new RibbonClassicButton("btnMoreFriendlyTone", RibbonConstantsLabelsPpt.BtnMoreFriendlyTone, RibbonConstantsScreentipPpt.BtnMoreFriendlyTone, RibbonConstantsSupertipPpt.BtnMoreFriendlyTone, "ai_more_friendly_tone_40x40.png", action));
            }
        }
        
        private RibbonButton BtnMoreDiplomaticTone
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("ai_assistant.more_diplomatic_tone");
                return InitializeProperties(new RibbonClassicButton("btnMoreDiplomaticTone", RibbonConstantsLabelsPpt.BtnMoreDiplomaticTone, RibbonConstantsScreentipPpt.BtnMoreDiplomaticTone, RibbonConstantsSupertipPpt.BtnMoreDiplomaticTone, "ai_more_diplomatic_tone_40x40.png", action));
            }
        }
        
        private RibbonButton BtnMoreNeutralTone
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("ai_assistant.more_neutral_tone");
                return InitializeProperties(new RibbonClassicButton("btnMoreNeutralTone", RibbonConstantsLabelsPpt.BtnMoreNeutralTone, RibbonConstantsScreentipPpt.BtnMoreNeutralTone, RibbonConstantsSupertipPpt.BtnMoreNeutralTone, "ai_more_neutral_tone_41x42.png", action));
            }
        }
        
        private RibbonButton BtnMoreStoryDrivenTone
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("ai_assistant.more_story_driven_tone");
                return InitializeProperties(new RibbonClassicButton("btnMoreStoryDrivenTone", RibbonConstantsLabelsPpt.BtnMoreStoryDrivenTone, RibbonConstantsScreentipPpt.BtnMoreStoryDrivenTone, RibbonConstantsSupertipPpt.BtnMoreStoryDrivenTone, "ai_more_story_driven_tone_40x40.png", action));
            }
        }
        
        /// <summary>
        /// This is a container menu with no action of its own. Its translate entries come from
        /// SmartRewordingTranslateButtonIds, which is built separately.
        /// </summary>
        private RibbonMenu TranslateIntoMenu
        {
            get
            {
                return InitializeProperties(new RibbonMenu
                {
                    Id = "menuTranslateInto",
                    GetLabel = RibbonConstantsLabelsPpt.TranslateIntoMenu,
                    GetImage = () => "translation_language_options_32x32.png"
                });
            }
        }

        /// <summary>
        /// The list is built lazily on the first read, and later reads return the same list
        /// instance. The cache is only checked for null, so the list keeps the language order and
        /// settings that were in effect at the first read.
        /// </summary>
        public List<ISupportId> SmartRewordingTranslateButtonIds 
        { 
            get
            {
                // only rebuild if required
                if (_smartRewordingTranslateButtonIds != null)
                {
                    return _smartRewordingTranslateButtonIds;
                }

                // The build method fills _smartRewordingTranslateButtonIds as a side effect. The
                // field is returned afterwards instead of a return value from the call.
                CreateSmartRewordingTranslateButtons();
                
                return _smartRewordingTranslateButtonIds;
            }
        }

        /// <summary>
        /// Builds the translate menu content in a fixed order: one button per language, then a
        /// separator, then the language settings button. For example, two languages with ids A and
        /// B give four entries: btnTranslateIntoA, btnTranslateIntoB, menuSeparatorTranslate and
        /// btnMainLanguageTranslate.
        /// </summary>
        private void CreateSmartRewordingTranslateButtons()
        {
            // A fresh list replaces any previous one, so entries from an earlier build are not
            // carried over.
            _smartRewordingTranslateButtonIds = new List<ISupportId>();

            // The language service decides the order from the user's PowerPoint settings, and that
            // order becomes the order of the buttons in the menu.
            List<PptLanguage> languagesList = _pptLanguageService.GetOrderedLanguages(_userSettingsPpt);

            for (int i = 0; i < languagesList.Count; i++)
            {
                PptLanguage language = languagesList[i];
                // Each language gets its own action instance bound to its language id, so one
                // button translates into exactly one language.
                IPuAction action = new SmartRewordingTranslateActionRibbon(language.Id, _serviceProvider,
                    _pptLanguageService);
                // Each action is registered under "ai_assistant.translate_into_" plus the language
                // id. The null check in the getter keeps this registration from running again
                // through that path.
                _actionRegister.RegisterAction("ai_assistant.translate_into_" + language.Id, action);
                // The same action instance that was just registered is given to the button.
                // Control ids stay unique only as long as the language ids returned by the service
                // are unique.
                _smartRewordingTranslateButtonIds.Add(InitializeProperties(new RibbonLanguageTranslateButton("btnTranslateInto" + language.Id, language, action, _userSettingsPpt, _pptLanguageService)));
            }
            
            // The separator divides the language buttons from the settings entry that follows. Its
            // id is fixed, so the list holds only one of them.
            MenuSeparator separatorMenu = InitializeProperties(new MenuSeparator
            {
                Id = "menuSeparatorTranslate"
            });
            _smartRewordingTranslateButtonIds.Add(separatorMenu);
            
            // The last entry is not a translation. It opens the language settings action through
            // the "language.spelling.open" key, using the _actionProvider field.
            IPuAction actionCustomLanguages = _actionProvider.GetAction("language.spelling.open");
            // Its texts come from translation keys wrapped in TranslationsLocalizedString rather
            // than from the RibbonConstants label classes that the other buttons use.
            RibbonButton btnTranslateWithMainLanguage = InitializeProperties(new RibbonClassicButton("btnMainLanguageTranslate", 
                new TranslationsLocalizedString("MY_LANGUAGES", true), 
                new TranslationsLocalizedString("MY_LANGUAGES_PROPER_CASE", true),
                new TranslationsLocalizedString("CHANGE_THE_AUTOCORRECT_SETTINGS_FOR_ALL_TEXTS_IN_YOUR_PRESENTATION_TO_THE_LANGUAGE_OF_YOUR_CHOICE", true),
                
                "settings_40x41.png", actionCustomLanguages));
             _smartRewordingTranslateButtonIds.Add(btnTranslateWithMainLanguage);
        }
        
        /// <summary>
        /// IsIdMso marks the id as a built-in PowerPoint control, so the ribbon shows PowerPoint's
        /// own paragraph dialog command. This class still supplies the label, screentip and
        /// supertip.
        /// </summary>
        private RibbonButton PowerPointParagraphDialog
        {
            get
            {
                RibbonClassicButton button = new RibbonClassicButton
                {
                    Id = "PowerPointParagraphDialog",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.PowerPointParagraphDialog(),
                    Screentip = RibbonConstantsScreentipPpt.PowerPointParagraphDialog(),
                    Supertip = RibbonConstantsSupertipPpt.PowerPointParagraphDialog(),
                };

                return InitializeProperties(button);
            }
        }

        /// <summary>
        /// The group reuses the image file of the pipette apply button. The label, screentip and
        /// supertip are given as callbacks, not as fixed strings.
        /// </summary>
        private RibbonGroup GroupFormat
        {
            get
            {
                RibbonGroup group = new RibbonGroup
                {
                    Id = "groupFormat",
                    GetLabel = RibbonConstantsLabelsPpt.groupFormat,
                    GetScreentip = RibbonConstantsScreentipPpt.groupFormat,
                    GetSupertip = RibbonConstantsSupertipPpt.groupFormat,
                    GetImage = () => "paste_apply_style_40x41.png"
                };

                return InitializeProperties(group);
            }
        }
        
        /// <summary>
        /// A toggle button whose pressed state is computed, not stored. It reads as pressed when
        /// the Cleaner task pane is visible and belongs to the active document.
        /// </summary>
        private RibbonToggleButton BtnClean
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("cleaner.open");

                // The lambda resolves ITaskPaneManagerService each time the pressed state is
                // requested, so the state follows the current window rather than the one open when
                // the button was built.
                return InitializeProperties(new RibbonToggleButtonInGroup("btnCleaner",
                    RibbonConstantsLabelsPpt.BtnCleaner, RibbonConstantsScreentipPpt.BtnCleaner,
                    RibbonConstantsSupertipPpt.BtnCleaner, "CP", "cleaner_ribbon_41x41.png",
                    () => ServiceProvider.GetService<ITaskPaneManagerService>()
                        .IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.Cleaner),
                    action));
            }
        }

        /// <summary>
        /// The menu sets only its texts, image and the keytip "FR". It does not define its items
        /// here.
        /// </summary>
        private RibbonMenu MenuReformat
        {
            get
            {
                return InitializeProperties(new RibbonMenu
                {
                    Id = "menuReformat",
                    GetLabel = RibbonConstantsLabelsPpt.menuReformat,
                    GetScreentip = RibbonConstantsScreentipPpt.menuReformat,
                    GetSupertip = RibbonConstantsSupertipPpt.menuReformat,
                    GetImage = () => "format_46x40.png",
                    Keytip = "FR"
                });
            }
        }

        /// <summary>
        /// Another built-in control, selected by its Mso id. A custom image name and localized
        /// texts are set alongside it.
        /// </summary>
        private RibbonControl SlideLayoutGallery
        {
            get
            {
                RibbonControl gallery = new RibbonControl()
                {
                    Id = "SlideLayoutGallery",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.SlideLayoutGallery(),
                    Screentip = RibbonConstantsScreentipPpt.SlideLayoutGallery(),
                    Supertip = RibbonConstantsSupertipPpt.SlideLayoutGallery(),
                    GetImage = () => "slide_layout_gallery_32x32.png"
                };

                return InitializeProperties(gallery);
            }
        }

        /// <summary>
        /// The built-in slide reset command uses the keytip "SR". It keeps IsIdMso so PowerPoint's
        /// own behaviour runs when it is clicked.
        /// </summary>
        private RibbonButton SlideReset
        {
            get
            {
                RibbonClassicButton button = new RibbonClassicButton
                {
                    Id = "SlideReset",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.SlideReset(),
                    Screentip = RibbonConstantsScreentipPpt.SlideReset(),
                    Supertip = RibbonConstantsSupertipPpt.SlideReset(),
                    GetImage = () => "slide_reset_32x32.png",
                    Keytip = "SR"
                };

                return InitializeProperties(button);
            }
        }

        /// <summary>
        /// This constructor call passes an extra two-letter string before the image name, unlike
        /// the rewording buttons, so it uses a different constructor overload.
        /// </summary>
        private RibbonButton BtnReplaceColor
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("formatting.replacecolors.open");

                return InitializeProperties(new RibbonClassicButton("btnReplaceColor", RibbonConstantsLabelsPpt.BtnReplaceColor, RibbonConstantsScreentipPpt.BtnReplaceColor, RibbonConstantsSupertipPpt.BtnReplaceColor, "RC", "smart_art_change_colors_gallery_40x40.png", action));
            }
        }

        /// <summary>
        /// The built-in slide number insert command uses the three-letter keytip "ISN".
        /// </summary>
        private RibbonButton NumberInsert
        {
            get
            {
                RibbonClassicButton button = new RibbonClassicButton
                {
                    Id = "NumberInsert",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.NumberInsert(),
                    Screentip = RibbonConstantsScreentipPpt.NumberInsert(),
                    Supertip = RibbonConstantsSupertipPpt.NumberInsert(),
                    GetImage = () => "number_insert_32x32.png",
                    Keytip = "ISN"
                };

                return InitializeProperties(button);
            }
        }

        /// <summary>
        /// Opens the selective formatting feature through the "formatting.selective.open" action
        /// key.
        /// </summary>
        private RibbonButton BtnApplySelectiveFormatting
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("formatting.selective.open");

                return InitializeProperties(new RibbonClassicButton("btnApplySelectiveFormatting", RibbonConstantsLabelsPpt.BtnApplySelectiveFormatting, RibbonConstantsScreentipPpt.BtnApplySelectiveFormatting, RibbonConstantsSupertipPpt.BtnApplySelectiveFormatting, "bold_32x32.png", action));
            }
        }

        /// <summary>
        /// Bound to the action that removes content from the selected shapes, looked up under
        /// "shapes.content.selected.remove".
        /// </summary>
        private RibbonButton BtnRemoveContent
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("shapes.content.selected.remove");

                return InitializeProperties(new RibbonClassicButton("btnRemoveContent", RibbonConstantsLabelsPpt.BtnRemoveContent, RibbonConstantsScreentipPpt.BtnRemoveContent, RibbonConstantsSupertipPpt.BtnRemoveContent, "control_rectangle_32x32.png", action));
            }
        }
        
        /// <summary>
        /// Works like the cleaner toggle, but its pressed state follows the Agenda task pane in the
        /// active document.
        /// </summary>
        private RibbonToggleButton BtnAgenda
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("agenda.open");

                return InitializeProperties(new RibbonToggleButtonInGroup("btnAgenda",
                    RibbonConstantsLabelsPpt.BtnAgenda, RibbonConstantsScreentipPpt.BtnAgenda,
                    RibbonConstantsSupertipPpt.BtnAgenda, 
                    "AG", "agenda_110x110.png",
                    () => ServiceProvider.GetService<ITaskPaneManagerService>()
                        .IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.Agenda),
                    action));
            }
        }

        /// <summary>
        /// The chart editor button uses the overload with an extra three-letter string before the
        /// image name.
        /// </summary>
        private RibbonButton BtnChartEditor
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("objects.charts.editor.open");

                return InitializeProperties(new RibbonClassicButton("btnChartEditor",
                    RibbonConstantsLabelsPpt.BtnChartEditor, RibbonConstantsScreentipPpt.BtnChartEditor,
                    RibbonConstantsSupertipPpt.BtnChartEditor, "CHP", "chart_editor_39x40.png", action));
            }
        }
        
        /// <summary>
        /// Pipette copy and pipette apply are bound to separate actions, "formatting.pipette.copy"
        /// and "formatting.pipette.apply", so they are two separate buttons rather than a single
        /// toggle.
        /// </summary>
        private RibbonButton BtnPipetteCopy
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("formatting.pipette.copy");

                return InitializeProperties(new RibbonClassicButton("btnPipetteCopy",
                    RibbonConstantsLabelsPpt.BtnPipetteCopy, RibbonConstantsScreentipPpt.BtnPipetteCopy,
                    RibbonConstantsSupertipPpt.BtnPipetteCopy, "PC", "pick_up_style_41x40.png", action));
            }
        }
        
        private RibbonButton BtnPipetteApply
        {
            get
            {
                IPuAction action = ActionProvider.GetAction("formatting.pipette.apply");

                return InitializeProperties(new RibbonClassicButton("btnPipetteApply",
                    RibbonConstantsLabelsPpt.BtnPipetteApply, RibbonConstantsScreentipPpt.BtnPipetteApply,
                    RibbonConstantsSupertipPpt.BtnPipetteApply, 
                    "PA", "paste_apply_style_40x41.png", action));
            }
        }
        
        /// <summary>
        /// The built-in Format Painter is declared as a plain RibbonControl with IsIdMso set, as
        /// the slide layout gallery is. The local variable name gallery does not reflect the
        /// control's type.
        /// </summary>
        private RibbonControl FormatPainter
        {
            get
            {
                RibbonControl gallery = new RibbonControl()
                {
                    Id = "FormatPainter",
                    IsIdMso = true,
                    Label = RibbonConstantsLabelsPpt.FormatPainter(),
                    Screentip = RibbonConstantsScreentipPpt.FormatPainter(),
                    Supertip = RibbonConstantsSupertipPpt.FormatPainter(),
                    GetImage = () => "format_painter_32x32.png",
                    Keytip = "FP"
                };

                return InitializeProperties(gallery);
            }
        }
    }
}
