/*
 * Maps ribbon control ids to the control objects behind them for a PowerPoint add-in ribbon. The
 * constructor takes a UI updater directly and resolves the action register, language service and
 * two user-settings managers from the service provider. InitializeDictionaries, an override of the
 * base builder, fills one dictionary per ribbon group through the inherited AddInDictionary. After
 * filling each dictionary it appends that dictionary to the inherited Dictionaries collection. Two
 * groups also register controls from lists whose ids are only known at run time: the language
 * buttons and the translate-into buttons.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.UserSettings;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.Helpers;
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.CustomUI.Ribbon
{
    internal partial class PptRibbonControlsBuilder : RibbonControlsBuilder
    {
        /// <summary>
        /// The service fields are assigned once in the constructor and, being readonly, cannot be
        /// reassigned afterwards.
        /// </summary>
        private readonly IPuActionRegister _actionRegister;
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly IPptLanguageService _pptLanguageService;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        private readonly IUserSettingsManagerPu _userSettingsPu;
        /// <summary>
        /// Unlike the other fields, these two lists are neither readonly nor initialised, so they
        /// stay null until some other code assigns them.
        /// </summary>
        private List<ISupportId> _smartRewordingTranslateButtonIds;
        private List<ISupportId> _allLanguagesAsButton;
        /// <summary>
        /// There is one dictionary per ribbon group. The keys are the control ids the ribbon markup
        /// uses, so a key must match its id exactly, including case.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictAlignment = new Dictionary<string, ControlBase>();
        /// <summary>
        /// Every group dictionary is created with the object, so the Initialize methods can add to
        /// it straight away without a null check.
        /// </summary>
        private readonly Dictionary<string, ControlBase> _dictColor = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictFile = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictFont = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictFormat = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictHelp = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictInsert = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictOrganize = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictPicture = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictReuse = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictSize = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictText = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> _dictView = new Dictionary<string, ControlBase>();

        /// <summary>
        /// puServiceProvider goes to the base constructor first, and only then is it used here to
        /// resolve four services. If the provider has no registration for a service, the matching
        /// field gets whatever GetService returns in that case.
        /// </summary>
        public PptRibbonControlsBuilder(IPuServiceProvider puServiceProvider, ICustomUiUpdater customUiUpdater) :
            base(puServiceProvider)
        {
            _customUiUpdater = customUiUpdater;

            _userSettingsPpt = puServiceProvider.GetService<IUserSettingsManagerPpt>();
            _pptLanguageService = puServiceProvider.GetService<IPptLanguageService>();
            _actionRegister = puServiceProvider.GetService<IPuActionRegister>();
            _userSettingsPu = puServiceProvider.GetService<IUserSettingsManagerPu>();
        }

        /// <summary>
        /// Each group is filled and then registered, so Dictionaries ends up holding thirteen
        /// dictionaries in this order: Help, Insert, Reuse, View, Text, Format, Font, Color,
        /// Alignment, Organize, Size, Picture, File.
        /// </summary>
        protected override void InitializeDictionaries()
        {
            // InitializeGeneral runs before any group, and no dictionary is added to Dictionaries
            // on its behalf here.
            InitializeGeneral();
            InitializeHelp();
            // The dictionary itself is added, not a copy, so an entry added to _dictHelp later
            // would still be seen through Dictionaries.
            Dictionaries.Add(_dictHelp);

            InitializeInsert();
            Dictionaries.Add(_dictInsert);

            InitializeReuse();
            Dictionaries.Add(_dictReuse);

            InitializeView();
            Dictionaries.Add(_dictView);

            InitializeText();
            Dictionaries.Add(_dictText);

            InitializeFormat();
            Dictionaries.Add(_dictFormat);

            InitializeFont();
            Dictionaries.Add(_dictFont);

            InitializeColor();
            Dictionaries.Add(_dictColor);

            InitializeAlignment();
            Dictionaries.Add(_dictAlignment);

            InitializeOrganize();
            Dictionaries.Add(_dictOrganize);

            InitializeSize();
            Dictionaries.Add(_dictSize);

            InitializePicture();
            Dictionaries.Add(_dictPicture);

            InitializeFile();
            Dictionaries.Add(_dictFile);
            // InitializeFreeVersion runs after all thirteen group dictionaries are registered, and
            // it adds no dictionary of its own here.
            InitializeFreeVersion();
        }

        /// <summary>
        /// Each call pairs a markup id with the control that serves it. A key does not always echo
        /// its property name: "btnOpenInsertLicenseKey" is served by BtnInsertLicenseKey. When
        /// renaming, search by the id string rather than by the property.
        /// </summary>
        private void InitializeHelp()
        {
            AddInDictionary(_dictHelp, "groupHelp", GroupHelp);

            // Split buttons are registered in a fixed shape: the split button, its default button,
            // its menu, and then the buttons inside that menu.
            AddInDictionary(_dictHelp, "splitButtonCommandCenter", SplitButtonCommandCenter);
            AddInDictionary(_dictHelp, "btnDefaultCommandCenter", BtnDefaultCommandCenter);
            AddInDictionary(_dictHelp, "menuCommandCenter", MenuCommandCenter);
            AddInDictionary(_dictHelp, "btnCommandCenter", BtnCommandCenter);
            AddInDictionary(_dictHelp, "btnUserGuide", BtnUserGuide);
            AddInDictionary(_dictHelp, "btnYoutube", BtnYoutube);
            AddInDictionary(_dictHelp, "btnPptShortcuts", BtnPptShortcuts);

            AddInDictionary(_dictHelp, "btnBlogs", BtnBlogs);

            AddInDictionary(_dictHelp, "splitButtonInformation", SplitButtonInformation);

            AddInDictionary(_dictHelp, "btnDefaultInformation", BtnDefaultInformation);
            AddInDictionary(_dictHelp, "menuInformation", MenuInformation);

            AddInDictionary(_dictHelp, "btnAboutYourZaltaVanLicense", BtnAboutYourZaltaVanLicense);
            AddInDictionary(_dictHelp, "btnRecommendZaltaVan", BtnRecommendZaltaVan);
            AddInDictionary(_dictHelp, "btnOpenInsertLicenseKey", BtnInsertLicenseKey);

            AddInDictionary(_dictHelp, "btnSettings", BtnSettings);
        }

        /// <summary>
        /// Keys spelled like "SlideNewGallery" or "HyperlinkInsert" are still plain lookup strings
        /// in this method and must match the markup exactly, like the lowercase custom ids.
        /// </summary>
        private void InitializeInsert()
        {
            AddInDictionary(_dictInsert, "groupInsert", GroupInsert);

            AddInDictionary(_dictInsert, "SlideNewGalleryInsert", SlideNewGalleryInsert);
            AddInDictionary(_dictInsert, "SlideNewGallery", SlideNewGallery);

            AddInDictionary(_dictInsert, "ShapesInsertGallery", ShapesInsertGallery);

            AddInDictionary(_dictInsert, "TextBoxInsert", TextBoxInsert);

            AddInDictionary(_dictInsert, "SmartArtInsert", SmartArtInsert);

            AddInDictionary(_dictInsert, "ScreenClipping", ScreenClipping);

            AddInDictionary(_dictInsert, "HyperlinkInsert", HyperlinkInsert);

            // Separators get entries too, so the markup can look them up by id just like buttons.
            AddInDictionary(_dictInsert, "SepPPT1", SepPpt1);

            AddInDictionary(_dictInsert, "splitButtonLibrary", SplitButtonLibrary);
            // The key "BtnShowOrHideCatalogue" holds BtnDefaultLibrary, the default button of the
            // library split button. The key breaks the lowercase "btn" pattern, and it has to stay
            // as it is to match the markup.
            AddInDictionary(_dictInsert, "BtnShowOrHideCatalogue", BtnDefaultLibrary);
            AddInDictionary(_dictInsert, "menuLibrary", MenuLibrary);

            AddInDictionary(_dictInsert, "btnInsertTemplates", BtnInsertTemplates);
            AddInDictionary(_dictInsert, "btnInsertIcons", BtnInsertIcons);
            AddInDictionary(_dictInsert, "btnInsertPictures", BtnInsertPictures);
            AddInDictionary(_dictInsert, "btnInsertCharts", BtnInsertCharts);
            AddInDictionary(_dictInsert, "btnInsertMaps", BtnInsertMaps);

            AddInDictionary(_dictInsert, "btnInsertTombstones", BtnInsertTombstones);
            AddInDictionary(_dictInsert, "btnInsertShapes", BtnInsertShapes);

            AddInDictionary(_dictInsert, "TableInsertGallery", TableInsertGallery);

            AddInDictionary(_dictInsert, "splitButtonTools", SplitButtonTools);

            AddInDictionary(_dictInsert, "btnDefaultTools", BtnDefaultTools);
            AddInDictionary(_dictInsert, "menuTools", MenuTools);

            AddInDictionary(_dictInsert, "btnInsertStamps", BtnInsertStamps);

            AddInDictionary(_dictInsert, "ChartInsert", ChartInsert);

            AddInDictionary(_dictInsert, "btnStickyNotes", BtnStickyNotes);
            AddInDictionary(_dictInsert, "btnMiniSlide", BtnMiniSlide);

            AddInDictionary(_dictInsert, "btnSummary", BtnSummary);
        }

        /// <summary>
        /// Copy and Paste each follow the split-button shape. Cut and the paste options sit between
        /// them, split by menu separators.
        /// </summary>
        private void InitializeReuse()
        {
            AddInDictionary(_dictReuse, "groupReuse", GroupReuse);

            AddInDictionary(_dictReuse, "splitButtonCopy", SplitButtonCopy);
            AddInDictionary(_dictReuse, "Copy", Copy);
            AddInDictionary(_dictReuse, "menuCopy", MenuCopy);

            // The "_ZALTAVAN_DUPLICATE_ID_SUFFIX" id gives the menu entry its own key, separate
            // from "Copy" above. The split button's default button and its menu item then each map
            // to a distinct control.
            AddInDictionary(_dictReuse, "Copy_ZALTAVAN_DUPLICATE_ID_SUFFIX", BtnCopy);
            // "PasteDuplicate" is served by BtnDuplicate, so this key does not name its control.
            AddInDictionary(_dictReuse, "PasteDuplicate", BtnDuplicate);

            AddInDictionary(_dictReuse, "menuSeparatorCut", MenuSeparatorCut);
            AddInDictionary(_dictReuse, "Cut", Cut);

            AddInDictionary(_dictReuse, "splitButtonPaste", SplitButtonPaste);
            AddInDictionary(_dictReuse, "menuPaste", MenuPaste);
            AddInDictionary(_dictReuse, "Paste", Paste);

            AddInDictionary(_dictReuse, "menuSeparatorPasteOptions", MenuSeparatorPasteOptions);

            AddInDictionary(_dictReuse, "PasteDestinationTheme", PasteDestinationTheme);
            AddInDictionary(_dictReuse, "PasteSourceFormatting", PasteSourceFormatting);
            AddInDictionary(_dictReuse, "PasteTextOnly", PasteTextOnly);

            AddInDictionary(_dictReuse, "menuSeparatorPaste", MenuSeparatorPaste);
            AddInDictionary(_dictReuse, "PasteSpecialDialog", PasteSpecialDialog);

            AddInDictionary(_dictReuse, "menuSeparatorOfficeClipboard", MenuSeparatorOfficeClipboard);

            AddInDictionary(_dictReuse, "btnClipboard", BtnClipboard);

            AddInDictionary(_dictReuse, "btnSaveInLibrary", BtnSaveInLibrary);
        }

        /// <summary>
        /// Only the group and four view-switching controls are registered for View.
        /// </summary>
        private void InitializeView()
        {
            AddInDictionary(_dictView, "groupView", GroupView);

            AddInDictionary(_dictView, "ViewThumbnailViewPowerPoint", ViewThumbnailViewPowerPoint);
            AddInDictionary(_dictView, "ViewNormalViewPowerPoint", ViewNormalViewPowerPoint);
            AddInDictionary(_dictView, "ViewSlideMasterView", ViewSlideMasterView);
            AddInDictionary(_dictView, "ViewSlideSorterView", ViewSlideSorterView);
        }

        /// <summary>
        /// Text mixes fixed ids with two loops. The loops add one entry per list item, so the size
        /// of this dictionary depends on how many language and translate buttons the two lists
        /// hold.
        /// </summary>
        private void InitializeText()
        {
            AddInDictionary(_dictText, "groupText", GroupText);

            AddInDictionary(_dictText, "splitButtonSpelling", SplitButtonSpelling);
            AddInDictionary(_dictText, "Spelling", Spelling);
            AddInDictionary(_dictText, "menuSpelling", MenuSpelling);
            // Same suffix scheme as "Copy_ZALTAVAN_DUPLICATE_ID_SUFFIX": the spelling menu item
            // gets a key of its own, separate from "Spelling".
            AddInDictionary(_dictText, "Spelling_ZALTAVAN_DUPLICATE_ID_SUFFIX", BtnSpelling);
            AddInDictionary(_dictText, "Thesaurus", Thesaurus);

            AddInDictionary(_dictText, "splitButtonLanguages", SplitButtonLanguages);
            AddInDictionary(_dictText, "btnDefaultLanguage", BtnDefaultLanguage);
            AddInDictionary(_dictText, "menuLanguages", MenuLanguages);
            // Each item is keyed by its own Id and cast to ControlBase. An item that is not a
            // ControlBase throws InvalidCastException here, and a null AllLanguagesAsButton throws
            // NullReferenceException when the foreach starts.
            foreach (ISupportId comboBoxItem in AllLanguagesAsButton)
            {
                AddInDictionary(_dictText, comboBoxItem.Id, (ControlBase)comboBoxItem);
            }

            // The AI assistant entries register nested menus: "menuChangeTone" and
            // "menuTranslateInto" are menus registered alongside their buttons, all in this one
            // dictionary.
            AddInDictionary(_dictText, "menuAiAssistant", AiAssistantMenu);
            AddInDictionary(_dictText, "btnRephrase", BtnRephrase);
            AddInDictionary(_dictText, "btnFixSpellingAndGrammar", BtnFixSpellingAndGrammar);
            AddInDictionary(_dictText, "btnShorten", BtnShorten);
            AddInDictionary(_dictText, "btnExpand", BtnExpand);
            AddInDictionary(_dictText, "btnBulletPoints", BtnBulletPoints);
            AddInDictionary(_dictText, "menuChangeTone", ChangeToneMenu);
            AddInDictionary(_dictText, "btnMoreProfessionalTone", BtnMoreProfessionalTone);
            AddInDictionary(_dictText, "btnMoreFriendlyTone", BtnMoreFriendlyTone);
            AddInDictionary(_dictText, "btnMoreDiplomaticTone", BtnMoreDiplomaticTone);
            AddInDictionary(_dictText, "btnMoreNeutralTone", BtnMoreNeutralTone);
            AddInDictionary(_dictText, "btnMoreStoryDrivenTone", BtnMoreStoryDrivenTone);
            AddInDictionary(_dictText, "menuTranslateInto", TranslateIntoMenu);
            // Works the same way as the languages loop. For example, a list of three translate
            // buttons adds three entries keyed by their Ids, between "menuTranslateInto" and
            // "PowerPointParagraphDialog" in call order. The same cast and null rules apply.
            foreach (ISupportId item in SmartRewordingTranslateButtonIds)
            {
                AddInDictionary(_dictText, item.Id, (ControlBase)item);
            }

            AddInDictionary(_dictText, "PowerPointParagraphDialog", PowerPointParagraphDialog);
        }

        /// <summary>
        /// Format registers custom buttons next to keys spelled like built-in ones, such as
        /// "SlideReset" and "FormatPainter".
        /// </summary>
        private void InitializeFormat()
        {
            AddInDictionary(_dictFormat, "groupFormat", GroupFormat);

            // The key "btnCleaner" is served by BtnClean, so this id does not match its property
            // name.
            AddInDictionary(_dictFormat, "btnCleaner", BtnClean);

            AddInDictionary(_dictFormat, "menuReformat", MenuReformat);

            AddInDictionary(_dictFormat, "SlideLayoutGallery", SlideLayoutGallery);
            AddInDictionary(_dictFormat, "SlideReset", SlideReset);

            AddInDictionary(_dictFormat, "btnReplaceColor", BtnReplaceColor);

            AddInDictionary(_dictFormat, "NumberInsert", NumberInsert);

            AddInDictionary(_dictFormat, "btnApplySelectiveFormatting", BtnApplySelectiveFormatting);
            AddInDictionary(_dictFormat, "btnAgenda", BtnAgenda);

            AddInDictionary(_dictFormat, "btnChartEditor", BtnChartEditor);

            // The smart painter copy and apply buttons are separate entries, and each needs its
            // own id in the markup.
            AddInDictionary(_dictFormat, "btnSmartPainterCopy", BtnSmartPainterCopy);
            AddInDictionary(_dictFormat, "btnSmartPainterApply", BtnSmartPainterApply);
            AddInDictionary(_dictFormat, "FormatPainter", FormatPainter);

            // The two chart data entries close the Format group. The Font, Color and other groups
            // later in the order are filled by their own Initialize methods.
            AddInDictionary(_dictFormat, "ChartShowDataContextualMenu", ChartShowDataContextualMenu);
            AddInDictionary(_dictFormat, "ChartEditDataSource", ChartEditDataSource);
        }
    }
}
