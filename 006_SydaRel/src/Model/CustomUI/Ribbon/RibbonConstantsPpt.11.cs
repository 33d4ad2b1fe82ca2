/*
 * Declares the PowerPoint ribbon controls for sending, saving, renaming and password-protecting
 * presentations, a link-manager group, and a spelling-language menu. Each button is bound to an
 * action that ActionProvider looks up by a string id, and then passed through
 * InitializeProperties. The language menu is built once from the user's ordered languages; while
 * building it, the code registers one language-change action per language with the action
 * register. Three helper methods read the first chosen language to supply the label, screentip
 * text and flag image resource name for the current-language item.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using SydaRel.Model.Actions;
using SydaRel.Model.CustomUI.Ribbon.Controls;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using SydaRel.Model.Helpers;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuCommon.Model;
using PuCommon.Model.Actions;
using ZaltaVan.Model.Interfaces;
using PuTranslations.Properties;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.TaskPane;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class RibbonConstantsPpt : RibbonConstants
    {
        /// <summary>
        /// Expression-bodied properties run their initializer on every get, so each read builds a
        /// new button and looks its action up again.
        /// </summary>
        private RibbonButton BtnSendAllSlides => InitializeProperties(new RibbonClassicButton("btnSendAllSlides", RibbonConstantsLabelsPpt.BtnSendAllSlides, RibbonConstantsScreentipPpt.BtnSendAllSlides, RibbonConstantsSupertipPpt.BtnSendAllSlides, "send_all_slides_43x43.png", ActionProvider.GetAction("presentation.send.all")));

        private RibbonButton BtnSendSelectedSlides => InitializeProperties(new RibbonClassicButton("btnSendSelectedSlides", RibbonConstantsLabelsPpt.BtnSendSelectedSlides, RibbonConstantsScreentipPpt.BtnSendSelectedSlides, RibbonConstantsSupertipPpt.BtnSendSelectedSlides, "send_selected_slides_43x43.png", ActionProvider.GetAction("presentation.send.selected")));

        /// <summary>
        /// Separators here carry a translated Title and no action, and only group the buttons that
        /// follow them in a menu.
        /// </summary>
        private MenuSeparator MenuSeparatorSaveSlides => InitializeProperties(new MenuSeparator { Id = "menuSeparatorSaveSlides", Title = Translations.SAVE_SLIDES });

        private RibbonButton BtnSaveAllSlides => InitializeProperties(new RibbonClassicButton("btnSaveAllSlides", RibbonConstantsLabelsPpt.BtnSaveAllSlides, RibbonConstantsScreentipPpt.BtnSaveAllSlides, RibbonConstantsSupertipPpt.BtnSaveAllSlides, "save_all_slides_42x43.png", ActionProvider.GetAction("presentation.save.all")));

        private RibbonButton BtnSaveSelectedSlides => InitializeProperties(new RibbonClassicButton("btnSaveSelectedSlides", RibbonConstantsLabelsPpt.BtnSaveSelectedSlides, RibbonConstantsScreentipPpt.BtnSaveSelectedSlides, RibbonConstantsSupertipPpt.BtnSaveSelectedSlides, "save_selected_slides_42x43.png", ActionProvider.GetAction("presentation.save.selected")));

        private RibbonButton BtnRenamePresentation => InitializeProperties(new RibbonClassicButton("btnRenamePresentation", RibbonConstantsLabelsPpt.BtnRenamePresentation, RibbonConstantsScreentipPpt.BtnRenamePresentation, RibbonConstantsSupertipPpt.BtnRenamePresentation, "edit_16x16.png", ActionProvider.GetAction("presentation.rename")));

        private MenuSeparator MenuSeparatorPassword => InitializeProperties(new MenuSeparator { Id = "menuSeparatorPassword", Title = Translations.PASSWORD });

        private RibbonButton BtnAddPassword => InitializeProperties(new RibbonClassicButton("btnAddPassword", RibbonConstantsLabelsPpt.BtnAddPassword, RibbonConstantsScreentipPpt.BtnAddPassword, RibbonConstantsSupertipPpt.BtnAddPassword, "need_password_40x41.png", ActionProvider.GetAction("presentation.password.add")));

        private RibbonButton BtnRemovePassword => InitializeProperties(new RibbonClassicButton("btnRemovePassword", RibbonConstantsLabelsPpt.BtnRemovePassword, RibbonConstantsScreentipPpt.BtnRemovePassword, RibbonConstantsSupertipPpt.BtnRemovePassword, "remove_password_40x41.png", ActionProvider.GetAction("presentatino.password.remove")));

        /// <summary>
        /// The split button has only an id and the keytip "LK"; its labels and tips come from the
        /// child controls placed inside it.
        /// </summary>
        private RibbonSplitButton SplitButtonLinkManager => InitializeProperties(new RibbonSplitButton() { Id = "splitButtonLinkManager", Keytip = "LK" });

        /// <summary>
        /// The pressed state comes from a delegate, so it is checked each time the ribbon asks
        /// rather than stored. The toggle reads as pressed only while the link-manager task pane is
        /// visible in the active document. It uses the same "links.open" action as BtnLinkManager.
        /// </summary>
        private RibbonToggleButton BtnDefaultLinkManager => InitializeProperties(new RibbonToggleButton("btnDefaultLinkManager", RibbonConstantsLabelsPpt.BtnDefaultLinkManager, RibbonConstantsScreentipPpt.BtnDefaultLinkManager, RibbonConstantsSupertipPpt.BtnDefaultLinkManager, "excel_ppt_link_40x40.png", () => ServiceProvider.GetService<ITaskPaneManagerService>().IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.LinkManagerPpt), ActionProvider.GetAction("links.open")));

        /// <summary>
        /// The menu gets a screentip and supertip but no label or image here.
        /// </summary>
        private RibbonMenu MenuLinkManager => InitializeProperties(new RibbonMenu() { Id = "menuLinkManager", GetScreentip = RibbonConstantsScreentipPpt.menuLinkManager, GetSupertip = RibbonConstantsSupertipPpt.menuLinkManager });


        private RibbonClassicButton BtnLinkManager => InitializeProperties(new RibbonClassicButton("btnLinkManager", RibbonConstantsLabelsPpt.BtnLinkManager, RibbonConstantsScreentipPpt.BtnLinkManager, RibbonConstantsSupertipPpt.BtnLinkManager, "excel_ppt_link_40x40.png", ActionProvider.GetAction("links.open")));

        private RibbonClassicButton BtnUpdateAllLinks => InitializeProperties(new RibbonClassicButton("btnUpdateAllLinks", RibbonConstantsLabelsPpt.BtnUpdateAllLinks, RibbonConstantsScreentipPpt.BtnUpdateAllLinks, RibbonConstantsSupertipPpt.BtnUpdateAllLinks, "refresh_39x41.png", ActionProvider.GetAction("links.update.all")));
        private RibbonClassicButton BtnInsertValuesFromLinkedExcelCell => InitializeProperties(new RibbonClassicButton("btnInsertValuesFromLinkedExcelCell", RibbonConstantsLabelsPpt.BtnInsertValuesFromLinkedExcelCell, RibbonConstantsScreentipPpt.BtnInsertValuesFromLinkedExcelCell, RibbonConstantsSupertipPpt.BtnInsertValuesFromLinkedExcelCell, "excel_ppt_link_text_40x40.png", ActionProvider.GetAction("links.insert_from_excel_cell")));
        private RibbonClassicButton BtnBreakAllLinks => InitializeProperties(new RibbonClassicButton("btnBreakAllLinks",
            RibbonConstantsLabelsPpt.BtnBreakAllLinks, RibbonConstantsScreentipPpt.BtnBreakAllLinks, RibbonConstantsSupertipPpt.BtnBreakAllLinks,
            "break_excel_ppt_link_36x42.png", ActionProvider.GetAction("links.break.all")));

        private RibbonClassicButton BtnLinkManagerUserGuide => InitializeProperties(new RibbonClassicButton("btnLinkManagerUserGuide", RibbonConstantsLabelsPpt.BtnLinkManagerUserGuide, RibbonConstantsScreentipPpt.BtnLinkManagerUserGuide, RibbonConstantsSupertipPpt.BtnLinkManagerUserGuide, "user_guide_38x40.png", ActionProvider.GetAction("help.linkmanager")));
      
        /// <summary>
        /// Lazily builds and caches the language menu items, so the language order is read from the
        /// service only on the first get. The result holds one button per ordered language, then a
        /// separator, then the settings button. For example, three languages give five entries.
        /// </summary>
        public List<ISupportId> AllLanguagesAsButton
        {
            get
            {
                // Returning the cached list also stops the per-language actions below from being
                // registered a second time.
                if (_allLanguagesAsButton != null)
                {
                    return _allLanguagesAsButton;
                }

                _allLanguagesAsButton = new List<ISupportId>();

                var orderedLanguages = _pptLanguageService.GetOrderedLanguages(_userSettingsPpt);

                for (int i = 0; i < orderedLanguages.Count; i++)
                {
                    var ooLanguage = orderedLanguages[i];
                    var languageAction = new LanguageAction(ooLanguage.Id, _customUiUpdater, _userSettingsPpt, _pptLanguageService);
                    // The action id is built from the language id, so a language with id "fr-FR"
                    // registers "language.spelling.change_fr-FR". Its button id
                    // "Ribbon.Languages.fr-FR" uses the same suffix.
                    _actionRegister.RegisterAction($"language.spelling.change_{ooLanguage.Id}", languageAction);
                    // Each button gets its own LanguageAction plus the shared settings and
                    // language service, so the button can reflect and change that one language.
                    var languageButton = InitializeProperties(new RibbonLanguageManagerButton($"Ribbon.Languages.{ooLanguage.Id}", ooLanguage, languageAction, _userSettingsPpt, _pptLanguageService));
                    _allLanguagesAsButton.Add(languageButton);
                }

                var menuSeparator = InitializeProperties(new MenuSeparator { Id = "menuSeparatorLanguages" });
                _allLanguagesAsButton.Add(menuSeparator);

                // Unlike the per-language actions, the settings action is fetched by a fixed id
                // and is not registered in this property.
                var action = ActionProvider.GetAction("language.spelling.open");

                // The label, screentip and supertip are translation keys wrapped in
                // TranslationsLocalizedString and not resolved strings.
                var btnAllLanguages = InitializeProperties(new RibbonClassicButton("btnMainLanguage",
                    new TranslationsLocalizedString("MY_LANGUAGES", true), new TranslationsLocalizedString("MY_LANGUAGES_PROPER_CASE", true),
                    new TranslationsLocalizedString("CHANGE_THE_AUTOCORRECT_SETTINGS_FOR_ALL_TEXTS_IN_YOUR_PRESENTATION_TO_THE_LANGUAGE_OF_YOUR_CHOICE", true),
                    "settings_40x41.png", action));

                _allLanguagesAsButton.Add(btnAllLanguages);

                return _allLanguagesAsButton;
            }
        }

       

        /// <summary>
        /// Like the two helpers below, this queries the chosen languages on each call and uses only
        /// index 0, so it needs at least one chosen language.
        /// </summary>
        private string ItemLanguageLabel()
        {
            var languages = _pptLanguageService.GetChosenLanguages(_userSettingsPpt);
            string language = languages[0].Description;
            return language;
        }

        private string ItemLanguageScreentip()
        {
            var languages = _pptLanguageService.GetChosenLanguages(_userSettingsPpt);
            string language = languages[0].Description;
            // The first chosen language's description fills the placeholder in the translated
            // CONVERT_ALL_TEXT_TO_X template.
            var screentip = String.Format(Translations.CONVERT_ALL_TEXT_TO_X, language);
            return screentip;
        }

        private string ItemLanguageImageMso()
        {
            var lang = _pptLanguageService.GetChosenLanguages(_userSettingsPpt);
            // Builds a resource name from the flag file name. For example, a SmallImageFileName of
            // "fr.png" gives "PuCommon.Resources.Images.Flags.fr.png".
            var image = "PuCommon.Resources.Images.Flags." + lang[0].SmallImageFileName;
            return image;
        }
    }
}
