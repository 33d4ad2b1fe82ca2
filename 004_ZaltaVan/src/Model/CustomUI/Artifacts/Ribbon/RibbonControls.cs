/*
 * Builds the ribbon's control objects and supplies them to callers by control id.
 * RibbonConstantsSupertip holds the supertip texts; some are fixed, and others are delegates or
 * properties that are worked out again when read. RibbonControlsBuilder turns each control into a
 * property that builds a new object and fetches its action from the action register. Subclasses
 * put chosen controls into id-keyed dictionaries through InitializeGeneral and
 * InitializeFreeVersion. GetControlBase builds those dictionaries the first time it is called.
 * After that, every lookup returns the instances stored at that moment.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Localization;
using PuCommon.Model.Settings;
using PuCommon.Model.Versions.Office.PU;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Properties;
using PuCommon.Model.Actions;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.CustomUI.Artifacts.Ribbon
{
    /// <summary>
    /// Supertip texts take three forms. ILocalizedString fields hold one object for the life of the
    /// process. Func&lt;string&gt; fields read the translation resource each time they are invoked.
    /// BtnDefaultLibrary is a property that builds a new localized string on every read.
    /// </summary>
    public static class RibbonConstantsSupertip
    {
        public static readonly ILocalizedString BtnSettings = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.SETTINGS), true);

        /// <summary>
        /// BtnDefaultInformation and MenuInformation return the same translation but are separate
        /// delegates, so either can change without affecting the other.
        /// </summary>
        public static Func<string> BtnDefaultInformation =
            () => PuTranslations.Properties.Translations.SEE_INFORMATION_ABOUT_YOUR_ZALTAVAN_LICENSE_INCLUDING_ASSOCIATED_EMAIL_CURRENT_VERSION_AVAILABLE_UPDATES_AND_THE_LINKS_TO_GET_IN_TOUCH_WITH_US;

        public static Func<string> MenuInformation =
            () => PuTranslations.Properties.Translations.SEE_INFORMATION_ABOUT_YOUR_ZALTAVAN_LICENSE_INCLUDING_ASSOCIATED_EMAIL_CURRENT_VERSION_AVAILABLE_UPDATES_AND_THE_LINKS_TO_GET_IN_TOUCH_WITH_US;

        public static readonly ILocalizedString BtnAboutYourZaltaVanLicense = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.ABOUT_YOUR_ZALTAVAN_LICENSE), true);

        public static readonly ILocalizedString BtnRecommendZaltaVan = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.RECOMMEND_ZALTAVAN), true);

        public static readonly ILocalizedString BtnInsertLicenseKey = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.INSERT_LICENSE_KEY), true);

        public static readonly ILocalizedString BtnUserGuide = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.USER_GUIDE), true);

        public static readonly ILocalizedString BtnBlogs = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.BLOGS), true);

        public static readonly ILocalizedString BtnYoutube = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.YOUTUBE), true);

        public static readonly ILocalizedString BtnTabExplorer = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.TAB_EXPLORER), true);

        /// <summary>
        /// Environment.NewLine is the only format argument, so any {0} placeholder in the
        /// translated text becomes a line break.
        /// </summary>
        public static Func<string> BtnOurOffersFreeVersion =
            () => string.Format(
                PuTranslations.Properties.Translations.WITH_A_PREMIUM_LICENSE_YOU_WILL_UNLOCK_POWERFUL_FEATURES_TO_BOOST_YOUR_PRODUCTIVITYX_THOUSANDS_OF_TEMPLATES_ICONS_MAPS_AND_DIAGRAMSX_ADVANCED_CHARTSX_AUTOMATIC_AGENDA_BUILDERX_STAMPSX_AND_DOZENS_MORE,
                Environment.NewLine);

        public static Func<string> MenuLibrary =
            () =>
            {
                // The host application is checked each time the delegate is invoked, not when the
                // class is first used.
                switch (OfficeGlobals.Instance.PuOfficeApplication.OfficeApplication)
                {
                    case ZaltaVan.Model.Enums.OfficeApplication.PowerPoint:
                        return PuTranslations.Properties.Translations
                            .THE_LIBRARY_CONTAINS_ALL_YOUR_VISUALS_ASSETS_COLON_SLIDES_SHAPES_ICONS_PICTURES_MAPS_CHARTS_AND_TOMBSTONES;

                    case ZaltaVan.Model.Enums.OfficeApplication.Excel:
                        return PuTranslations.Properties.Translations
                            .THE_LIBRARY_CONTAINS_ALL_YOUR_VISUALS_ASSETS_COLON_WORKBOOKS_ICONS_PICTURES_MAPS_AND_CHARTS;

                    case ZaltaVan.Model.Enums.OfficeApplication.Word:
                        return PuTranslations.Properties.Translations
                            .THE_LIBRARY_CONTAINS_ALL_YOUR_VISUALS_ASSETS_COLON_DOCUMENTS_ICONS_PICTURES_MAPS_AND_CHARTS;

                    // Any host other than PowerPoint, Excel or Word gets an empty supertip.
                    default:
                        return string.Empty;
                }
            };

        public static readonly ILocalizedString BtnInsertIcons = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.INSERT_ICONS), true);

        /// <summary>
        /// Unlike the delegates above, this conditional runs only once, when the static fields are
        /// initialized. Excel gets the "images" wording and every other host gets "pictures". The
        /// host application must already be known when this class is first used.
        /// </summary>
        public static readonly ILocalizedString BtnInsertPictures =
            OfficeGlobals.Instance.PuOfficeApplication.OfficeApplication == ZaltaVan.Model.Enums.OfficeApplication.Excel
                ? new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.INSERT_IMAGES), true)
                : new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.INSERT_PICTURES), true);

        public static readonly ILocalizedString BtnInsertCharts = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.INSERT_CHARTS), true);

        public static readonly ILocalizedString BtnInsertMaps = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.INSERT_MAPS), true);

        public static readonly ILocalizedString BtnInsertTombstones = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.INSERT_TOMBSTONES), true);

        public static readonly ILocalizedString BtnInsertShapes = new TranslationsLocalizedString(nameof(PuTranslations.Properties.Translations.INSERT_SHAPES), true);

        /// <summary>
        /// The default case gives any other host the same resource-tree text that Excel uses.
        /// </summary>
        public static ILocalizedString BtnDefaultLibrary
        {
            get
            {
                switch (OfficeGlobals.Instance.PuOfficeApplication.OfficeApplication)
                {
                    case ZaltaVan.Model.Enums.OfficeApplication.PowerPoint:
                        return new TranslationsLocalizedString(
                            nameof(PuTranslations.Properties.Translations.DISPLAY_OR_HIDE_THE_LIBRARY_PUBLIC_VISUAL_ASSETS), true);

                    case ZaltaVan.Model.Enums.OfficeApplication.Excel:
                        return new TranslationsLocalizedString(
                            nameof(PuTranslations.Properties.Translations.DISPLAY_OR_HIDE_THE_LIBRARY_RESSOURCE_TREE), true);

                    case ZaltaVan.Model.Enums.OfficeApplication.Word:
                        return new TranslationsLocalizedString(
                            nameof(PuTranslations.Properties.Translations.DISPLAY_OR_HIDE_THE_LIBRARY_MY_VISUAL_ASSETS), true);

                    default:
                        return new TranslationsLocalizedString(
                            nameof(PuTranslations.Properties.Translations.DISPLAY_OR_HIDE_THE_LIBRARY_RESSOURCE_TREE), true);
                }
            }
        }
    }

    /// <summary>
    /// Lazily builds the control dictionaries and answers lookups by control id. Subclasses choose
    /// which control sets go in by implementing InitializeDictionaries.
    /// </summary>
    public abstract class RibbonControlsBuilder : CustomUiConstants
    {
        public const string RIBBON_DEFAULT_ACTION_TOGGLE_BUTTON = "OnToggleButtonClicked";

        /// <summary>
        /// Element names of the three roots; the serializer registers each root's controls in its artifact. The context
        /// menus' root is named as ContextMenusObject names it.
        /// </summary>
        public const string XML_TAG_RIBBON = RibbonConstantsIds.RIBBON;
        public static readonly string XML_TAG_CONTEXT_MENU = A.G.V(80697);
        public const string XML_TAG_BACKSTAGE = Backstage.Properties.BackstageConstantsIds.BACKSTAGE;

        /// <summary>
        /// These two are filled by InitializeFreeVersion and InitializeGeneral, then appended to
        /// Dictionaries. The lookup searches them in the order they were appended.
        /// </summary>
        private readonly Dictionary<string, ControlBase> DictFreeVersion = new Dictionary<string, ControlBase>();
        private readonly Dictionary<string, ControlBase> DictGeneral = new Dictionary<string, ControlBase>();
        /// <summary>
        /// These services are resolved once in the constructor and captured by the controls and
        /// delegates built later.
        /// </summary>
        private readonly IUserSettingsManagerPu _userSettingsPu;
        private readonly IVersionManager _versionManager;
        protected readonly IPuServiceProvider ServiceProvider;

        /// <summary>
        /// Called from GetControlBase right after Dictionaries is set to an empty list.
        /// Implementations can therefore call InitializeGeneral and InitializeFreeVersion, which
        /// add to that list.
        /// </summary>
        protected abstract void InitializeDictionaries();

        protected RibbonControlsBuilder(IPuServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
            // The register must be set before any control property is read, because every button
            // getter calls GetAction on it.
            ActionRegister = serviceProvider.GetService<IPuActionRegister>();
            _userSettingsPu = serviceProvider.GetService<IUserSettingsManagerPu>();
            _versionManager = serviceProvider.GetService<IVersionManager>();
        }

        protected IPuActionRegister ActionRegister { get; }

        /// <summary>
        /// Returns the same register object, typed as IPuActionProvider.
        /// </summary>
        protected IPuActionProvider ActionProvider => ActionRegister;

        /// <summary>
        /// Stays null until the first GetControlBase call builds it. If a non-null list is assigned
        /// from outside, InitializeDictionaries is skipped entirely.
        /// </summary>
        public override List<Dictionary<string, ControlBase>> Dictionaries { get; set; }

        /// <summary>
        /// Picks the customUI schema namespace from the Office version. Office 2010 and later get
        /// the 2009 schema; older versions keep the 2006 schema. The namespace, the custom
        /// namespace and the OnLoad and LoadImage callback names are fixed on the returned object.
        /// </summary>
        protected CustomUi CustomUi
        {
            get
            {
                var oldNameSpace = "http://schemas.microsoft.com/office/2006/01/customui";
                var newNameSpace = "http://schemas.microsoft.com/office/2009/07/customui";
                var nameSpace = oldNameSpace;
                if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= ZaltaVan.Model.Enums.OfficeVersionType.Office2010) nameSpace = newNameSpace;

                return new CustomUi
                {
                    Xmlns = nameSpace,
                    XmlnsCustom = "http://schemas.office.powerup/XmlCustom/powerup",
                    OnLoad = "OnLoad",
                    LoadImage = "LoadImage"
                };
            }
        }

        /// <summary>
        /// This property, like each control property below, builds a new object on every read. Only
        /// the instance stored in a dictionary during initialization is what lookups return.
        /// </summary>
        protected RibbonObject Ribbon => new RibbonObject {StartFromScratch = false};

        protected RibbonTab TabZaltaVan =>
            new RibbonTab
            {
                Id = "zaltaVanTab",
                GetLabel = RibbonConstantsLabels.TabZaltaVan,
                Keytip = "P"
            };

        protected RibbonDialogBoxLauncher DialogBoxLauncher1 => new RibbonDialogBoxLauncher();

        protected RibbonDialogBoxLauncher DialogBoxLauncher2 => new RibbonDialogBoxLauncher();

        protected RibbonDialogBoxLauncher DialogBoxLauncher3 => new RibbonDialogBoxLauncher();

        protected RibbonButton BtnSettings
        {
            get
            {
                // The action is fetched when the button is built. For stored controls, that
                // happens once, during dictionary initialization.
                var action = ActionRegister.GetAction(ActionsIds.OPEN_SETTINGS);
                return new RibbonButtonInGroup("btnSettings", RibbonConstantsLabels.BtnSettings, RibbonConstantsScreentip.BtnSettings,
                    RibbonConstantsSupertip.BtnSettings, "putranslate1", "YourZaltaVanShortcut1()", action, _userSettingsPu)
                {IsFreeVersionCompatible = true};
            }
        }

        protected RibbonSplitButton SplitButtonInformation =>
            new RibbonSplitButtonInGroup {Id = "splitButtonInformation", Keytip = "I"};

        /// <summary>
        /// GetImage is a delegate, so the icon is chosen when the ribbon asks for it. It returns
        /// "Office12" while the version manager reports serialized versions and "Information"
        /// otherwise.
        /// </summary>
        protected RibbonButton BtnDefaultInformation => new RibbonSplitDefaultButton
        {
            Id = "btnDefaultInformation",
            OnAction = "CmdInformationFromBuiltInImage",
            GetLabel = RibbonConstantsLabels.BtnDefaultInformation,
            GetScreentip = RibbonConstantsScreentip.BtnDefaultInformation,
            GetSupertip = RibbonConstantsSupertip.BtnDefaultInformation,
            GetImage = () => _versionManager.HasSerializedVersions ? "Office12" : "Information"
        };

        protected RibbonMenu MenuInformation =>
            new RibbonMenu {Id = "menuInformation", GetScreentip = RibbonConstantsScreentip.MenuInformation, GetSupertip = RibbonConstantsSupertip.MenuInformation};

        /// <summary>
        /// This uses the same image rule as BtnDefaultInformation, so the two buttons show the same
        /// icon.
        /// </summary>
        protected RibbonButton BtnAboutYourZaltaVanLicense
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.ABOUT_ZALTAVAN_LICENSE);
                return new RibbonClassicButton("btnAboutYourZaltaVanLicense", RibbonConstantsLabels.BtnAboutYourZaltaVanLicense,
                              RibbonConstantsScreentip.BtnAboutYourZaltaVanLicense, RibbonConstantsSupertip.BtnAboutYourZaltaVanLicense, string.Empty,
                              action, _userSettingsPu)
                          {
                              IsFreeVersionCompatible = true,
                              GetImage = () => _versionManager.HasSerializedVersions ? "Office12" : "Information"
                          };
            }
        }

        protected RibbonButton BtnRecommendZaltaVan
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.RECOMMEND_ZALTAVAN);
                return new RibbonClassicButton("btnRecommendZaltaVan", RibbonConstantsLabels.BtnRecommendZaltaVan,
                    RibbonConstantsScreentip.BtnRecommendZaltaVan, RibbonConstantsSupertip.BtnRecommendZaltaVan, "RecommendZaltaVan", action, _userSettingsPu)
                {IsFreeVersionCompatible = true};
            }
        }

        protected RibbonButton BtnInsertLicenseKey
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.ACTIVATE_LICENSE);
                return new RibbonClassicButton("btnOpenInsertLicenseKey", RibbonConstantsLabels.BtnInsertLicenseKey,
                    RibbonConstantsScreentip.BtnInsertLicenseKey, RibbonConstantsSupertip.BtnInsertLicenseKey, "ContactSupport", action, _userSettingsPu)
                {IsFreeVersionCompatible = true};
            }
        }

        protected RibbonButton BtnUserGuide
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.OPEN_USER_GUIDE);
                return new RibbonClassicButton("btnUserGuide", RibbonConstantsLabels.BtnUserGuide, RibbonConstantsScreentip.BtnUserGuide,
                              RibbonConstantsSupertip.BtnUserGuide, "Language", action, _userSettingsPu) {IsFreeVersionCompatible = true};
            }
        }

        protected RibbonButton BtnYoutube
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.OPEN_YOUTUBE_CHANNEL);
                return new RibbonClassicButton("btnYoutube", RibbonConstantsLabels.BtnYoutube, RibbonConstantsScreentip.BtnYoutube,
                              RibbonConstantsSupertip.BtnYoutube, "Youtube", action, _userSettingsPu) {IsFreeVersionCompatible = true};
            }
        }

        protected RibbonButton BtnBlogs
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.OPEN_BLOGS);
                return new RibbonClassicButton("btnBlogs", RibbonConstantsLabels.BtnBlogs, RibbonConstantsScreentip.BtnBlogs, RibbonConstantsSupertip.BtnBlogs,
                    "ScrollDown", action, _userSettingsPu) {IsFreeVersionCompatible = true};
            }
        }

        protected RibbonToggleButton BtnTabExplorer
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.OPEN_TAB_EXPLORER);
                // The pressed-state delegate resolves the task pane service on every call. The
                // toggle shows as pressed only while the Tab Explorer pane is visible in the
                // active document.
                return new RibbonToggleButtonInGroup("btnTabExplorer", RibbonConstantsLabels.BtnTabExplorer, RibbonConstantsScreentip.BtnTabExplorer,
                    RibbonConstantsSupertip.BtnTabExplorer, "TabExplorer1", "TabExplorer1", () =>
                    {
                        var tabExplorerService = ServiceProvider.GetService<ITaskPaneManagerService>();

                        return tabExplorerService.IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.TabExplorer);
                    }, action, _userSettingsPu)
                {
                    // The size is read when the ribbon asks for it. For example, it is Normal with
                    // a valid license and Large without one.
                    GetSize = GetSmallSizeIfValidLicense,
                    IsFreeVersionCompatible = true
                };
            }
        }

        /// <summary>
        /// This shares the ACTIVATE_LICENSE action with BtnInsertLicenseKey but has its own id, and
        /// it is marked as specific to the free version.
        /// </summary>
        protected RibbonButton BtnInsertLicenseKeyFreeVersion
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.ACTIVATE_LICENSE);
                return new RibbonButtonInGroup("btnOpenInsertLicenseKeyFreeVersion", RibbonConstantsLabels.BtnInsertLicenseKeyFreeVersion,
                    RibbonConstantsScreentip.BtnInsertLicenseKey, RibbonConstantsSupertip.BtnInsertLicenseKey, "ContactSupport", action, _userSettingsPu)
                {GetSize = () => PuRibbonControlSize.Large, IsFreeVersionSpecific = true};
            }
        }

        /// <summary>
        /// The first call creates the list and fills it through InitializeDictionaries. Later calls
        /// only search. An unknown id returns null instead of throwing.
        /// </summary>
        public override ControlBase GetControlBase(string controlId)
        {
            if (Dictionaries == null)
            {
                Dictionaries = new List<Dictionary<string, ControlBase>>();
                InitializeDictionaries();
            }

            return GetControlBaseInDictionaries(controlId);
        }

        /// <summary>
        /// Dictionaries are searched in the order they were added, and the first match wins. If an
        /// id appears both in DictGeneral and in a dictionary added later, DictGeneral's control is
        /// returned whenever it was added first.
        /// </summary>
        private ControlBase GetControlBaseInDictionaries(string controlId)
        {
            foreach (var dictionary in Dictionaries)
                if (dictionary.TryGetValue(controlId, out var cmdBase))
                    return cmdBase;

            return null;
        }

        /// <summary>
        /// The root, tab, dialog box launchers and customUI object are registered under fixed keys.
        /// The tab uses its control id as its key, while the other objects use opaque string keys.
        /// The list must already exist, so this is meant to be called from within
        /// InitializeDictionaries.
        /// </summary>
        protected void InitializeGeneral()
        {
            AddInDictionary(DictGeneral, "lkxsePDiJEqMVqwNRxkArw", Ribbon);
            AddInDictionary(DictGeneral, "zaltaVanTab", TabZaltaVan);
            AddInDictionary(DictGeneral, "Kcj6I_Q-rUqI6BswVDh-8Q", DialogBoxLauncher1);
            AddInDictionary(DictGeneral, "vqmqUY1N0kKhSJ3bjj_f-w", DialogBoxLauncher2);
            AddInDictionary(DictGeneral, "T3a1mYYkQEalmL1FyDdd-Q", DialogBoxLauncher3);
            AddInDictionary(DictGeneral, "Rg6AuHSK4UWjmCRbg2UlkQ", CustomUi);
            Dictionaries.Add(DictGeneral);
        }

        /// <summary>
        /// The keys match the ids that CreateGroupRenewLicense in RibbonCreator looks up.
        /// </summary>
        protected void InitializeFreeVersion()
        {
            AddInDictionary(DictFreeVersion, "GroupRenewLicenseFreeVersion", GroupRenewLicenseFreeVersion);
            AddInDictionary(DictFreeVersion, "BtnOurOffersFreeVersion", BtnOurOffersFreeVersion);
            AddInDictionary(DictFreeVersion, "btnOpenInsertLicenseKeyFreeVersion", BtnInsertLicenseKeyFreeVersion);
            Dictionaries.Add(DictFreeVersion);
        }

        /// <summary>
        /// This is a plain static method, so a control's size delegate can point straight at it. It
        /// checks the license on each call, so the size follows the current license state.
        /// </summary>
        protected static PuRibbonControlSize GetSmallSizeIfValidLicense()
        {
            return LicenseManager.Instance.IsValidLicense ? PuRibbonControlSize.Normal : PuRibbonControlSize.Large;
        }

        protected RibbonSplitButton SplitButtonLibrary =>
            new RibbonSplitButtonInGroup
                {
                    Id = "splitButtonLibrary",
                    GetSize = () => PuRibbonControlSize.Large,
                    Keytip = "Q"
                }
                ;

        /// <summary>
        /// The toggle is pressed only while the Library task pane is visible in the active
        /// document. The service is resolved on each call.
        /// </summary>
        protected RibbonToggleButton BtnDefaultLibrary
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.OPEN_LIBRARY_PANE);
                return new RibbonToggleButton("BtnShowOrHideCatalogue", RibbonConstantsLabels.BtnDefaultLibrary, RibbonConstantsScreentip.BtnDefaultLibrary,
                    RibbonConstantsSupertip.BtnDefaultLibrary, string.Empty, "Rectangularsnip", () =>
                    {
                        var taskPaneService = ServiceProvider.GetService<ITaskPaneManagerService>();
                        return taskPaneService.IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum.Library);
                    }, action, _userSettingsPu);
            }
        }

        protected RibbonMenu MenuLibrary =>
            new RibbonMenu {Id = "menuLibrary", GetScreentip = RibbonConstantsScreentip.MenuLibrary, GetSupertip = RibbonConstantsSupertip.MenuLibrary};

        protected RibbonButton BtnInsertIcons
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.INSERT_ICONS);
                return new RibbonClassicButton("btnInsertIcons", RibbonConstantsLabels.BtnInsertIcons,
                              RibbonConstantsScreentip.BtnInsertIcons, RibbonConstantsSupertip.BtnInsertIcons, "GIcon", action, _userSettingsPu)
                          {IsFreeVersionCompatible = true};
            }
        }

        protected RibbonButton BtnInsertPictures
        {
            get
            {
                // This returns null when company settings hide library pictures. Callers must
                // allow for a missing control.
                if (!CompanySettingsHelper.CanDisplayLibraryPictures) return null;

                var action = ActionRegister.GetAction(ActionsIds.INSERT_PICTURES);
                return new RibbonClassicButton("btnInsertPictures", RibbonConstantsLabels.BtnInsertPictures,
                              RibbonConstantsScreentip.BtnInsertPictures, RibbonConstantsSupertip.BtnInsertPictures, "PicturesInsert", action,
                              _userSettingsPu) {IsFreeVersionCompatible = true};
            }
        }

        protected RibbonButton BtnInsertCharts
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.INSERT_CHARTS);
                return new RibbonClassicButton("btnInsertCharts", RibbonConstantsLabels.BtnInsertCharts,
                              RibbonConstantsScreentip.BtnInsertCharts, RibbonConstantsSupertip.BtnInsertCharts, "ChartsInsert1", action,
                              _userSettingsPu) {IsFreeVersionCompatible = true};
            }
        }

        protected RibbonButton BtnInsertMaps
        {
            get
            {
                var action = ActionRegister.GetAction(ActionsIds.INSERT_MAPS);
                return new RibbonClassicButton("btnInsertMaps", RibbonConstantsLabels.BtnInsertMaps, RibbonConstantsScreentip.BtnInsertMaps,
                              RibbonConstantsSupertip.BtnInsertMaps, "MapsInsert1", action, _userSettingsPu) {IsFreeVersionCompatible = true};
            }
        }

        /// <summary>
        /// Every text and image delegate returns an empty string, so the group shows no label, tips
        /// or icon of its own.
        /// </summary>
        protected RibbonGroup GroupRenewLicenseFreeVersion => new RibbonGroup
        {
            Id = "GroupRenewLicenseFreeVersion",
            GetLabel = () => string.Empty,
            GetScreentip = () => string.Empty,
            GetSupertip = () => string.Empty,
            GetImage = () => string.Empty,
            IsFreeVersionSpecific = true
        };

        /// <summary>
        /// This button has no action from the register. It uses the same OnAction callback name as
        /// BtnDefaultInformation and is always Large.
        /// </summary>
        protected RibbonButton BtnOurOffersFreeVersion
        {
            get
            {
                return new RibbonButtonInGroup
                {
                    Id = "BtnOurOffersFreeVersion",
                    OnAction = "CmdInformationFromBuiltInImage",
                    GetLabel = RibbonConstantsLabels.BtnOurOffersFreeVersion,
                    GetScreentip = RibbonConstantsScreentip.BtnOurOffersFreeVersion,
                    GetSupertip = RibbonConstantsSupertip.BtnOurOffersFreeVersion,
                    GetSize = () => PuRibbonControlSize.Large,
                    GetImage = () => "LZaltaVan",
                    IsFreeVersionSpecific = true
                };
            }
        }
    }
}
