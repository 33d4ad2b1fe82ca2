/*
 * Defines, as part of the PowerPoint ribbon builder, the picture, file and link-manager ribbon
 * controls and the language submenu. Each control property builds a fresh object on every read,
 * pairing an id with localized label, screentip and supertip text, an image file name and, for
 * buttons, an action fetched from ActionRegister by string key together with _userSettingsPu. The
 * language list works differently: AllLanguagesAsButton builds it once through
 * CreateLanguagesButtons. That method creates and registers one LanguageAction per ordered
 * language, wraps each in a RibbonLanguageManagerButton, then appends a separator and a button
 * that opens the language settings.
 */
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.TaskPane;
using SydaRel.Model.Actions;
using SydaRel.Model.CustomUI.Ribbon.Controls;
using SydaRel.Model.CustomUI.Ribbon.Properties;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Localization;
using System.Collections.Generic;

namespace SydaRel.Model.CustomUI.Ribbon
{
    /// <summary>
    /// Builder for <see cref="RibbonControl"/>.
    /// </summary>
    internal partial class PptRibbonControlsBuilder : RibbonControlsBuilder
    {
        #region Ribbon Controls

        /// <summary>
        /// Expression-bodied, so every read returns a new RibbonMenu. Label, Screentip and Supertip
        /// are computed by calling the constants methods at that moment, while GetImage is a
        /// delegate returning a fixed file name.
        /// </summary>
        private RibbonMenu PictureColorMenu => new RibbonMenu
        {
            Id = "PictureColorMenu",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.PictureColorMenu(),
            Screentip = PptRibbonConstantsScreentip.PictureColorMenu(),
            Supertip = PptRibbonConstantsSupertip.PictureColorMenu(),
            GetImage = () => "picture_color_menu_32x32.png",
            Keytip = "RE"
        };

        /// <summary>
        /// Only an id, the IsIdMso flag and a keytip are set on this split button; it gets no label
        /// or image here.
        /// </summary>
        private RibbonSplitButton PictureCropTools => new RibbonSplitButton
        {
            Id = "PictureCropTools",
            IsIdMso = true,
            Keytip = "CR"
        };

        private RibbonToggleButton PictureCrop => new RibbonToggleButton
        {
            Id = "PictureCrop",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.PictureCrop(),
            Screentip = PptRibbonConstantsScreentip.PictureCrop(),
            Supertip = PptRibbonConstantsSupertip.PictureCrop(),
            GetImage = () => "picture_crop_32x32.png"
        };

        /// <summary>
        /// Unlike the controls above, screentip and supertip are passed as method groups, so the
        /// text comes from invoking those delegates rather than being fixed when the menu is built.
        /// </summary>
        private RibbonMenu MenuPictureCropTools => new RibbonMenu
        {
            Id = "menuPictureCropTools",
            GetScreentip = PptRibbonConstantsScreentip.menuPictureCropTools,
            GetSupertip = PptRibbonConstantsSupertip.menuPictureCropTools
        };

        /// <summary>
        /// Typed as a plain RibbonControl and given no image or action, only text and a keytip.
        /// </summary>
        private RibbonControl ShapeEffectsMenu => new RibbonControl
        {
            Id = "ShapeEffectsMenu",
            IsIdMso = true,
            Label = PptRibbonConstantsLabels.ShapeEffectsMenu(),
            Screentip = PptRibbonConstantsScreentip.ShapeEffectsMenu(),
            Supertip = PptRibbonConstantsSupertip.ShapeEffectsMenu(),
            Keytip = "EF"
        };

        /// <summary>
        /// Label, screentip and supertip are all delegates, so each is produced when invoked. The
        /// image delegate returns the same file name the save-and-send buttons use.
        /// </summary>
        private RibbonGroup GroupFile => new RibbonGroup
        {
            Id = "groupFile",
            GetLabel = PptRibbonConstantsLabels.groupFile,
            GetScreentip = PptRibbonConstantsScreentip.groupFile,
            GetSupertip = PptRibbonConstantsSupertip.groupFile,
            GetImage = () => "contact_us_40x40.png"
        };

        private RibbonSplitButton SplitButtonSaveAndSend => new RibbonSplitButton
        {
            Id = "splitButtonSaveAndSend",
            Keytip = "SE"
        };

        /// <summary>
        /// Default part of splitButtonSaveAndSend. It resolves the same action key as
        /// BtnSaveAndSend, so both entries trigger the same action. Because the property creates a
        /// new button on each read, the action lookup also runs on each read.
        /// </summary>
        private RibbonButton BtnDefaultSaveAndSend =>
            new RibbonSplitDefaultButton("btnDefaultSaveAndSend",
                PptRibbonConstantsLabels.btnDefaultSaveAndSend,
                PptRibbonConstantsScreentip.btnDefaultSaveAndSend,
                PptRibbonConstantsSupertip.btnDefaultSaveAndSend,
                "contact_us_40x40.png",
                ActionRegister.GetAction("presentation.save_and_send.open"), _userSettingsPu);

        private RibbonMenu MenuSaveAndSend => new RibbonMenu
        {
            Id = "menuSaveAndSend",
            GetScreentip = PptRibbonConstantsScreentip.menuSaveAndSend,
            GetSupertip = PptRibbonConstantsSupertip.menuSaveAndSend
        };

        private RibbonButton BtnSaveAndSend =>
            new RibbonClassicButton("btnSaveAndSend",
                PptRibbonConstantsLabels.BtnSaveAndSend,
                PptRibbonConstantsScreentip.BtnSaveAndSend,
                PptRibbonConstantsSupertip.BtnSaveAndSend,
                "contact_us_40x40.png",
                ActionRegister.GetAction("presentation.save_and_send.open"), _userSettingsPu);

        private RibbonButton BtnRenamePresentation =>
            new RibbonClassicButton("btnRenamePresentation",
                PptRibbonConstantsLabels.BtnRenamePresentation,
                PptRibbonConstantsScreentip.BtnRenamePresentation,
                PptRibbonConstantsSupertip.BtnRenamePresentation,
                "edit_16x16.png",
                ActionRegister.GetAction("presentation.rename"), _userSettingsPu);

        /// <summary>
        /// The add and remove password buttons use separate action keys and images, and each key is
        /// resolved through ActionRegister when the property is read.
        /// </summary>
        private RibbonButton BtnAddPassword =>
            new RibbonClassicButton("btnAddPassword",
                PptRibbonConstantsLabels.BtnAddPassword,
                PptRibbonConstantsScreentip.BtnAddPassword,
                PptRibbonConstantsSupertip.BtnAddPassword,
                "need_password_40x41.png",
                ActionRegister.GetAction("presentation.password.add"), _userSettingsPu);

        private RibbonButton BtnRemovePassword =>
            new RibbonClassicButton("btnRemovePassword",
                PptRibbonConstantsLabels.BtnRemovePassword,
                PptRibbonConstantsScreentip.BtnRemovePassword,
                PptRibbonConstantsSupertip.BtnRemovePassword,
                "remove_password_40x41.png",
                ActionRegister.GetAction("presentatino.password.remove"), _userSettingsPu);

        private RibbonSplitButton SplitButtonLinkManager => new RibbonSplitButton
        {
            Id = "splitButtonLinkManager",
            Keytip = "LK"
        };

        /// <summary>
        /// Unlike the other buttons, this toggle takes a state delegate between the image name and
        /// the action.
        /// </summary>
        private RibbonToggleButton BtnDefaultLinkManager
        {
            get
            {
                // The pressed-state lambda resolves ITaskPaneManagerService from ServiceProvider
                // each time it runs and asks whether the LinkManager task pane is visible in the
                // active document, so the toggle follows the pane instead of a stored flag. It
                // shares the links.open action with BtnLinkManager.
                var btn = new RibbonToggleButton("btnDefaultLinkManager",
                    PptRibbonConstantsLabels.BtnDefaultLinkManager,
                    PptRibbonConstantsScreentip.BtnDefaultLinkManager,
                    PptRibbonConstantsSupertip.BtnDefaultLinkManager, "excel_ppt_link_40x40.png",
                    () => ServiceProvider.GetService<ITaskPaneManagerService>().IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.LinkManager),
                    ActionRegister.GetAction("links.open"), _userSettingsPu);
                return btn;
            }
        }

        private RibbonMenu MenuLinkManager => new RibbonMenu
        {
            Id = "menuLinkManager",
            GetScreentip = PptRibbonConstantsScreentip.menuLinkManager,
            GetSupertip = PptRibbonConstantsSupertip.menuLinkManager
        };

        /// <summary>
        /// Menu counterpart of the default link-manager toggle, with the same image and action but
        /// as a classic button with no pressed state.
        /// </summary>
        private RibbonClassicButton BtnLinkManager =>
            new RibbonClassicButton("btnLinkManager",
            PptRibbonConstantsLabels.BtnLinkManager,
                PptRibbonConstantsScreentip.BtnLinkManager,
                PptRibbonConstantsSupertip.BtnLinkManager,
                "excel_ppt_link_40x40.png",
                ActionRegister.GetAction("links.open"), _userSettingsPu);

        /// <summary>
        /// Update-all, insert-from-cell and break-all each use their own action key under the links
        /// prefix.
        /// </summary>
        private RibbonClassicButton BtnUpdateAllLinks =>
            new RibbonClassicButton("btnUpdateAllLinks",
                PptRibbonConstantsLabels.BtnUpdateAllLinks,
                PptRibbonConstantsScreentip.BtnUpdateAllLinks,
                PptRibbonConstantsSupertip.BtnUpdateAllLinks,
                "refresh_39x41.png",
                ActionRegister.GetAction("links.update.all"), _userSettingsPu);

        private RibbonClassicButton BtnInsertValuesFromLinkedExcelCell =>
            new RibbonClassicButton("btnInsertValuesFromLinkedExcelCell",
                PptRibbonConstantsLabels.BtnInsertValuesFromLinkedExcelCell,
                PptRibbonConstantsScreentip.BtnInsertValuesFromLinkedExcelCell,
                PptRibbonConstantsSupertip.BtnInsertValuesFromLinkedExcelCell,
                "excel_ppt_link_text_40x40.png",
                ActionRegister.GetAction("links.insert_from_excel_cell"), _userSettingsPu);

        private RibbonClassicButton BtnBreakAllLinks =>
            new RibbonClassicButton("btnBreakAllLinks",
                PptRibbonConstantsLabels.BtnBreakAllLinks,
                PptRibbonConstantsScreentip.BtnBreakAllLinks,
                PptRibbonConstantsSupertip.BtnBreakAllLinks,
                "break_excel_ppt_link_36x42.png",
                ActionRegister.GetAction("links.break.all"), _userSettingsPu);

        /// <summary>
        /// Opens link manager help through the help.linkmanager action key.
        /// </summary>
        private RibbonClassicButton BtnLinkManagerUserGuide =>
            new RibbonClassicButton("btnLinkManagerUserGuide",
                PptRibbonConstantsLabels.BtnLinkManagerUserGuide,
                PptRibbonConstantsScreentip.BtnLinkManagerUserGuide,
                PptRibbonConstantsSupertip.BtnLinkManagerUserGuide,
                "user_guide_38x40.png",
                ActionRegister.GetAction("help.linkmanager"), _userSettingsPu);

        #endregion Ribbon Controls

        /// <summary>
        /// Built once on first read and cached in _allLanguagesAsButton; later reads return the same
        /// list, so languages added to the user's preferences afterwards do not appear until
        /// _allLanguagesAsButton is cleared.
        /// </summary>
        public List<ISupportId> AllLanguagesAsButton
        {
            get
            {
                // The null test is the only cache check. CreateLanguagesButtons always returns a
                // list holding at least the separator and the settings button, so once set the
                // cache is never rebuilt by this getter, and the language actions are not
                // registered a second time here.
                if (_allLanguagesAsButton != null)
                {
                    return _allLanguagesAsButton;
                }

                _allLanguagesAsButton = CreateLanguagesButtons();

                return _allLanguagesAsButton;
            }
        }

        private List<ISupportId> CreateLanguagesButtons()
        {
            var list = new List<ISupportId>();

            // Button order follows the order GetOrderedLanguages returns for _userSettingsPpt.
            // When it returns no languages, the list ends up with only the separator and the
            // settings button.
            var pptLanguages = _pptLanguageService.GetOrderedLanguages(_userSettingsPpt);
            for (var i = 0; i < pptLanguages.Count; i++)
            {
                var language = pptLanguages[i];
                // Each language gets its own LanguageAction, which is registered under a key built
                // from its Id and then passed to the button, so the registered action and the
                // button's action are the same instance.
                var languageAction = new LanguageAction(language.Id, _customUiUpdater, _userSettingsPpt, _pptLanguageService);
                _actionRegister.RegisterAction("language.spelling.change_" + language.Id, languageAction);

                // For a language whose Id is fr, the registered key is language.spelling.change_fr
                // and the button id is Ribbon.Languages.fr.
                var button = new RibbonLanguageManagerButton("Ribbon.Languages." + language.Id,
                                                             language,
                                                             languageAction,
                                                             _userSettingsPpt,
                                                             _pptLanguageService);

                list.Add(button);
            }

            // The separator and the settings button are appended after all language buttons, so
            // with three languages the list holds five entries.
            var menuSeparatorLanguages = new MenuSeparator
            {
                Id = "menuSeparatorLanguages"
            };
            
            list.Add(menuSeparatorLanguages);

            // This action is only looked up by key; it is neither created nor registered in this
            // method.
            var action = ActionRegister.GetAction("language.spelling.open");

            // Unlike the other buttons, this one takes its texts from TranslationsLocalizedString
            // keys instead of the PptRibbonConstants classes, and it has the fixed id
            // btnMainLanguage.
            var buttonAllLanguages = new RibbonClassicButton("btnMainLanguage",
                new TranslationsLocalizedString("MY_LANGUAGES", true),
                new TranslationsLocalizedString("MY_LANGUAGES_PROPER_CASE", true),
                new TranslationsLocalizedString("CHANGE_THE_AUTOCORRECT_SETTINGS_FOR_ALL_TEXTS_IN_YOUR_PRESENTATION_TO_THE_LANGUAGE_OF_YOUR_CHOICE", true),
                "settings_40x41.png", action, _userSettingsPu);

            list.Add(buttonAllLanguages);

            return list;
        }
    }
}
