/*
 * Builds the PowerPoint ribbon's lookup tables, which map control id strings to ControlBase
 * objects grouped by ribbon group. The constructor resolves its services once from the
 * IPuServiceProvider, which it also passes to the RibbonConstants base. InitializeDictionaries
 * then runs a fixed sequence. First comes a general base step. Next, for each group, a private
 * Initialize method fills that group's dictionary, and the filled dictionary is added to the
 * shared Dictionaries collection. A free-version base step runs last, and ids for the language and
 * translate entries come from the enumerated items rather than literal strings.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Artifacts;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Actions;
using System.Collections.Generic;

namespace SydaRel.Model.CustomUI.Ribbon {
  internal partial class RibbonConstantsPpt : RibbonConstants {
    /// <summary>
    /// Service references stay fixed for the object's lifetime because they are readonly and set
    /// only in the constructor; each is fetched once rather than looked up per use.
    /// </summary>
    private readonly IPuServiceProvider _serviceProvider;
    private readonly ICustomUiUpdater _customUiUpdater;
    private readonly IPuActionRegister _actionRegister;
    private readonly IUserSettingsManagerPpt _userSettingsPpt;
    private readonly IPptLanguageService _pptLanguageService;
    private readonly IPuActionProvider _actionProvider;
    /// <summary>
    /// Lists of id-carrying items; neither the field initializers nor the constructor assign them,
    /// so they hold null until set by other code.
    /// </summary>
    private List<ISupportId> _smartRewordingTranslateButtonIds;
    private List<ISupportId> _allLanguagesAsButton;

    #region ctor

    /// <summary>
    /// The base constructor receives the provider first, as C# runs it before this body; the same
    /// provider is then kept and queried with GetService&lt;T&gt; for the five services, while the
    /// custom UI updater is stored exactly as passed in.
    /// </summary>
    public RibbonConstantsPpt(IPuServiceProvider puServiceProvider, ICustomUiUpdater customUiUpdater) : base(puServiceProvider) {
      _serviceProvider = puServiceProvider;
      _customUiUpdater = customUiUpdater;
      _actionProvider = puServiceProvider.GetService<IPuActionProvider>();
      _userSettingsPpt = puServiceProvider.GetService<IUserSettingsManagerPpt>();
      _pptLanguageService = puServiceProvider.GetService<IPptLanguageService>();
      _actionRegister = puServiceProvider.GetService<IPuActionRegister>();
    }

    #endregion

    #region InitializeDictionaries

    /// <summary>
    /// The order is general setup, then the thirteen groups from Help through File, each filled and
    /// then registered, then the free-version step. Dictionaries therefore receives the group
    /// tables in that sequence.
    /// </summary>
    protected override void InitializeDictionaries() {
      // Runs before any group dictionary is built or added, so whatever it puts into the shared
      // state comes ahead of the PowerPoint-specific groups.
      base.InitializeGeneral();

      InitializeHelp();
      // Adds the same dictionary instance that InitializeHelp just filled. The field is readonly,
      // so later lookups through Dictionaries see this exact object.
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

      // Runs only after all thirteen group dictionaries are in Dictionaries, so it works with the
      // complete set.
      base.InitializeFreeVersion();
    }

    /// <summary>
    /// Each split button is registered as the split button itself, its default button, its menu,
    /// and then the menu's items. Both the command-center split button and the information split
    /// button follow that pattern here.
    /// </summary>
    private void InitializeHelp() {
      CustomUiConstants.AddInDictionary(_dictHelp, "groupHelp", GroupHelp);
      CustomUiConstants.AddInDictionary(_dictHelp, "splitButtonCommandCenter", SplitButtonCommandCenter);
      CustomUiConstants.AddInDictionary(_dictHelp, "btnDefaultCommandCenter", BtnDefaultCommandCenter);
      CustomUiConstants.AddInDictionary(_dictHelp, "menuCommandCenter", MenuCommandCenter);
      CustomUiConstants.AddInDictionary(_dictHelp, "btnCommandCenter", BtnCommandCenter);
      CustomUiConstants.AddInDictionary(_dictHelp, "btnUserGuide", BtnUserGuide);
      CustomUiConstants.AddInDictionary(_dictHelp, "btnYoutube", BtnYoutube);
      CustomUiConstants.AddInDictionary(_dictHelp, "btnPptShortcuts", BtnPptShortcuts);
      CustomUiConstants.AddInDictionary(_dictHelp, "btnBlogs", BtnBlogs);
      CustomUiConstants.AddInDictionary(_dictHelp, "splitButtonInformation", SplitButtonInformation);
      CustomUiConstants.AddInDictionary(_dictHelp, "btnDefaultInformation", BtnDefaultInformation);
      CustomUiConstants.AddInDictionary(_dictHelp, "menuInformation", MenuInformation);
      CustomUiConstants.AddInDictionary(_dictHelp, "btnAboutYourZaltaVanLicense", BtnAboutYourZaltaVanLicense);
      CustomUiConstants.AddInDictionary(_dictHelp, "btnRecommendZaltaVan", BtnRecommendZaltaVan);
      CustomUiConstants.AddInDictionary(_dictHelp, "btnInsertLicenseKey", BtnInsertLicenseKey);
      CustomUiConstants.AddInDictionary(_dictHelp, "BtnSettings", BtnSettings);
    }

    /// <summary>
    /// Registers three runs of entries into one table. The first run holds the plain insert
    /// controls up to a separator. The second is the library split button with its menu items and
    /// the table gallery. The third is the tools split button with its menu items.
    /// </summary>
    private void InitializeInsert() {
      CustomUiConstants.AddInDictionary(_dictInsert, "groupInsert", GroupInsert);
      CustomUiConstants.AddInDictionary(_dictInsert, "SlideNewGalleryInsert", SlideNewGalleryInsert);
      CustomUiConstants.AddInDictionary(_dictInsert, "SlideNewGallery", SlideNewGallery);
      CustomUiConstants.AddInDictionary(_dictInsert, "ShapesInsertGallery", ShapesInsertGallery);
      CustomUiConstants.AddInDictionary(_dictInsert, "TextBoxInsert", TextBoxInsert);
      CustomUiConstants.AddInDictionary(_dictInsert, "SmartArtInsert", SmartArtInsert);
      CustomUiConstants.AddInDictionary(_dictInsert, "ScreenClipping", ScreenClipping);
      CustomUiConstants.AddInDictionary(_dictInsert, "HyperlinkInsert", HyperlinkInsert);
      // A separator gets its own key like any other control, so it can be looked up the same way
      // as buttons.
      CustomUiConstants.AddInDictionary(_dictInsert, "SepPPT1", SepPpt1);

      // Library block, in the same order as the split buttons above: split button, then default
      // button, then menu, then the menu's insert items.
      CustomUiConstants.AddInDictionary(_dictInsert, "splitButtonLibrary", SplitButtonLibrary);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnDefaultLibrary", BtnDefaultLibrary);
      CustomUiConstants.AddInDictionary(_dictInsert, "menuLibrary", MenuLibrary);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertTemplates", BtnInsertTemplates);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertIcons", BtnInsertIcons);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertPictures", BtnInsertPictures);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertCharts", BtnInsertCharts);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertMaps", BtnInsertMaps);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertTombstones", BtnInsertTombstones);
      CustomUiConstants.AddInDictionary(_dictInsert, "TableInsertGallery", TableInsertGallery);

      // Tools block, in the same split button, default button, menu and items order.
      CustomUiConstants.AddInDictionary(_dictInsert, "splitButtonTools", SplitButtonTools);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnDefaultTools", BtnDefaultTools);
      CustomUiConstants.AddInDictionary(_dictInsert, "menuTools", MenuTools);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnDiagrams", BtnDiagrams);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnInsertStamps", BtnInsertStamps);
      CustomUiConstants.AddInDictionary(_dictInsert, "ChartInsert", ChartInsert);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnStickyNotes", BtnStickyNotes);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnMiniSlide", BtnMiniSlide);
      CustomUiConstants.AddInDictionary(_dictInsert, "btnSummary", BtnSummary);
    }

    /// <summary>
    /// Reuse holds two split button structures, copy and paste. Separators sit between their menu
    /// entries, and a final save-in-library button follows.
    /// </summary>
    private void InitializeReuse() {
      CustomUiConstants.AddInDictionary(_dictReuse, "groupReuse", GroupReuse);
      CustomUiConstants.AddInDictionary(_dictReuse, "splitButtonCopy", SplitButtonCopy);
      CustomUiConstants.AddInDictionary(_dictReuse, "Copy", Copy);
      CustomUiConstants.AddInDictionary(_dictReuse, "menuCopy", MenuCopy);
      // This key adds a suffix to "Copy" so the entry stays distinct from the plain "Copy" key
      // registered two lines earlier in the same dictionary.
      CustomUiConstants.AddInDictionary(_dictReuse, "Copy_ZALTAVAN_DUPLICATE_ID_SUFFIX", BtnCopy);
      // The key here differs from the member name; lookups use the key string, not the member
      // name.
      CustomUiConstants.AddInDictionary(_dictReuse, "PasteDuplicate", BtnDuplicate);
      CustomUiConstants.AddInDictionary(_dictReuse, "menuSeparatorCut", MenuSeparatorCut);
      CustomUiConstants.AddInDictionary(_dictReuse, "Cut", Cut);

      // The paste menu lists paste variants between separators, then the dialog and clipboard
      // entries.
      CustomUiConstants.AddInDictionary(_dictReuse, "splitButtonPaste", SplitButtonPaste);
      CustomUiConstants.AddInDictionary(_dictReuse, "menuPaste", MenuPaste);
      CustomUiConstants.AddInDictionary(_dictReuse, "Paste", Paste);
      CustomUiConstants.AddInDictionary(_dictReuse, "menuSeparatorPasteOptions", MenuSeparatorPasteOptions);
      CustomUiConstants.AddInDictionary(_dictReuse, "PasteDestinationTheme", PasteDestinationTheme);
      CustomUiConstants.AddInDictionary(_dictReuse, "PasteSourceFormatting", PasteSourceFormatting);
      CustomUiConstants.AddInDictionary(_dictReuse, "PasteTextOnly", PasteTextOnly);
      CustomUiConstants.AddInDictionary(_dictReuse, "menuSeparatorPaste", MenuSeparatorPaste);
      CustomUiConstants.AddInDictionary(_dictReuse, "PasteSpecialDialog", PasteSpecialDialog);
      CustomUiConstants.AddInDictionary(_dictReuse, "menuSeparatorOfficeClipboard", MenuSeparatorOfficeClipboard);
      CustomUiConstants.AddInDictionary(_dictReuse, "btnClipboard", BtnClipboard);
      CustomUiConstants.AddInDictionary(_dictReuse, "btnSaveInLibrary", BtnSaveInLibrary);
    }

    /// <summary>
    /// A small group with one entry per view control plus the group itself.
    /// </summary>
    private void InitializeView() {
      CustomUiConstants.AddInDictionary(_dictView, "groupView", GroupView);
      CustomUiConstants.AddInDictionary(_dictView, "ViewThumbnailViewPowerPoint", ViewThumbnailViewPowerPoint);
      CustomUiConstants.AddInDictionary(_dictView, "ViewNormalViewPowerPoint", ViewNormalViewPowerPoint);
      CustomUiConstants.AddInDictionary(_dictView, "ViewSlideMasterView", ViewSlideMasterView);
      CustomUiConstants.AddInDictionary(_dictView, "ViewSlideSorterView", ViewSlideSorterView);
    }

    /// <summary>
    /// Mixes fixed keys with entries generated from two item lists. The size of this table
    /// therefore depends on how many languages and translate targets those lists yield.
    /// </summary>
    private void InitializeText() {
      CustomUiConstants.AddInDictionary(_dictText, "groupText", GroupText);
      CustomUiConstants.AddInDictionary(_dictText, "splitButtonSpelling", SplitButtonSpelling);
      CustomUiConstants.AddInDictionary(_dictText, "Spelling", Spelling);
      CustomUiConstants.AddInDictionary(_dictText, "menuSpelling", MenuSpelling);
      // The suffix keeps this key apart from the "Spelling" key above, in the same way as the copy
      // entries.
      CustomUiConstants.AddInDictionary(_dictText, "Spelling_ZALTAVAN_DUPLICATE_ID_SUFFIX", BtnSpelling);
      CustomUiConstants.AddInDictionary(_dictText, "Thesaurus", Thesaurus);
      CustomUiConstants.AddInDictionary(_dictText, "splitButtonLanguages", SplitButtonLanguages);
      CustomUiConstants.AddInDictionary(_dictText, "btnDefaultLanguage", BtnDefaultLanguage);
      CustomUiConstants.AddInDictionary(_dictText, "menuLanguages", MenuLanguages);
      // Each language item is keyed by its own Id and cast to ControlBase. An item that is not a
      // ControlBase makes the cast throw InvalidCastException, which ends dictionary setup.
      foreach (var item in AllLanguagesAsButton) {
        CustomUiConstants.AddInDictionary(_dictText, item.Id, (ControlBase)item);
      }
      // The AI assistant menu entries follow. The change-tone submenu and the translate submenu
      // both sit inside it.
      CustomUiConstants.AddInDictionary(_dictText, "menuAiAssistant", AiAssistantMenu);
      CustomUiConstants.AddInDictionary(_dictText, "btnRephrase", BtnRephrase);
      CustomUiConstants.AddInDictionary(_dictText, "btnFixSpellingAndGrammar", BtnFixSpellingAndGrammar);
      CustomUiConstants.AddInDictionary(_dictText, "btnShorten", BtnShorten);
      CustomUiConstants.AddInDictionary(_dictText, "btnExpand", BtnExpand);
      CustomUiConstants.AddInDictionary(_dictText, "menuChangeTone", ChangeToneMenu);
      CustomUiConstants.AddInDictionary(_dictText, "btnMoreProfessionalTone", BtnMoreProfessionalTone);
      CustomUiConstants.AddInDictionary(_dictText, "btnMoreFriendlyTone", BtnMoreFriendlyTone);
      CustomUiConstants.AddInDictionary(_dictText, "btnMoreDiplomaticTone", BtnMoreDiplomaticTone);
      CustomUiConstants.AddInDictionary(_dictText, "btnMoreNeutralTone", BtnMoreNeutralTone);
      CustomUiConstants.AddInDictionary(_dictText, "btnMoreStoryDrivenTone", BtnMoreStoryDrivenTone);
      CustomUiConstants.AddInDictionary(_dictText, "menuTranslateInto", TranslateIntoMenu);
      // Translate targets are keyed by their own Id, as in the language loop. The same cast rule
      // applies, and every entry lands after the translate menu key.
      foreach (var item in SmartRewordingTranslateButtonIds) {
        CustomUiConstants.AddInDictionary(_dictText, item.Id, (ControlBase)item);
      }
      CustomUiConstants.AddInDictionary(_dictText, "PowerPointParagraphDialog", PowerPointParagraphDialog);
    }

    /// <summary>
    /// Format combines custom add-in buttons with built-in PowerPoint control ids, such as the
    /// slide layout gallery and the format painter, all in one table.
    /// </summary>
    private void InitializeFormat() {
      CustomUiConstants.AddInDictionary(_dictFormat, "groupFormat", GroupFormat);
      // The key and the member name differ; only the key string matters for lookups.
      CustomUiConstants.AddInDictionary(_dictFormat, "btnCleaner", BtnClean);
      CustomUiConstants.AddInDictionary(_dictFormat, "menuReformat", MenuReformat);
      CustomUiConstants.AddInDictionary(_dictFormat, "SlideLayoutGallery", SlideLayoutGallery);
      CustomUiConstants.AddInDictionary(_dictFormat, "SlideReset", SlideReset);
      CustomUiConstants.AddInDictionary(_dictFormat, "btnReplaceColor", BtnReplaceColor);
      CustomUiConstants.AddInDictionary(_dictFormat, "NumberInsert", NumberInsert);
      CustomUiConstants.AddInDictionary(_dictFormat, "btnApplySelectiveFormatting", BtnApplySelectiveFormatting);
      CustomUiConstants.AddInDictionary(_dictFormat, "btnAgenda", BtnAgenda);
      CustomUiConstants.AddInDictionary(_dictFormat, "btnChartEditor", BtnChartEditor);
      CustomUiConstants.AddInDictionary(_dictFormat, "btnPipetteCopy", BtnPipetteCopy);
      CustomUiConstants.AddInDictionary(_dictFormat, "btnPipetteApply", BtnPipetteApply);
      CustomUiConstants.AddInDictionary(_dictFormat, "FormatPainter", FormatPainter);
      CustomUiConstants.AddInDictionary(_dictFormat, "ChartShowDataContextualMenu", ChartShowDataContextualMenu);
      CustomUiConstants.AddInDictionary(_dictFormat, "ChartEditDataSource", ChartEditDataSource);
    }

    #endregion

    /// <summary>
    /// One table per ribbon group, created at field initialization before any constructor body
    /// runs. Being readonly, each reference is never swapped, so the instance added to Dictionaries
    /// stays the live one.
    /// </summary>
    private readonly Dictionary<string, ControlBase> _dictHelp = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictInsert = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictReuse = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictView = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictText = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictFormat = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictFont = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictColor = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictAlignment = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictOrganize = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictSize = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictPicture = new Dictionary<string, ControlBase>();
    private readonly Dictionary<string, ControlBase> _dictFile = new Dictionary<string, ControlBase>();
  }
}
