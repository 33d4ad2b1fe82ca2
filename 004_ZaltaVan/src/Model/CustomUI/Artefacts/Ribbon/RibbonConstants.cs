/*
 * Defines the Office ribbon custom UI as properties that each build a fresh control object, and
 * finds controls by id through a list of id-keyed dictionaries. A caller asks GetControlBase for
 * an id. On the first call the list is created, and the abstract InitializeDicts fills it, which
 * can be done with InitializeGeneral and InitializeFreeVersion, each adding its dictionary to the
 * end of the list. Lookup then scans those dictionaries from front to back. Label and screentip
 * text comes from static classes of string-producing delegates, so the text is computed when the
 * ribbon asks for it, not when a control is built.
 */
using ZaltaVan.Model.CustomUI.Artefacts.Ribbon.Controls;
using ZaltaVan.Model.Helpers;

using System;
using System.Collections.Generic;

using ZaltaVan.Properties;

namespace ZaltaVan.Model.CustomUI.Artefacts.Ribbon
{
    /// <summary>
    /// Derived classes must implement InitializeDicts. The helper initializers append to Dicts, so
    /// they only work once Dicts exists, and GetControlBase creates it just before calling
    /// InitializeDicts.
    /// </summary>
    public abstract class RibbonConstants : CustomUiConstants
    {
        /// <summary>
        /// These are plain method names written into the markup, so the compiler cannot check them
        /// against the code that handles the callbacks; a rename on either side breaks the link
        /// silently.
        /// </summary>
        protected const string RIBBON_DEFAULT_ON_LOAD = "OnLoad";
        protected const string RIBBON_DEFAULT_LOAD_IMAGE = "LoadImage";
        protected const string RIBBON_DEFAULT_ACTION_TOGGLE_BUTTON = "OnToggleButtonClicked";

        /// <summary>
        /// Unlike the protected names above, these can be read by other classes. Because they are
        /// const, their values are copied into any assembly that uses them at compile time, so
        /// changing one requires recompiling those assemblies.
        /// </summary>
        public const string RIBBON_DEFAULT_GET_LABEL = "GetLabel";
        public const string RIBBON_DEFAULT_GET_SCREEN_TIP = "GetScreentip";
        public const string RIBBON_DEFAULT_GET_SUPER_TIP = "GetSupertip";
        public const string RIBBON_DEFAULT_IS_PRESSED = "IsPressed";
        public const string RIBBON_DEFAULT_IS_ENABLED = "GetEnabled";
        public const string RIBBON_DEFAULT_GET_SIZE = "GetSize";
        public const string RIBBON_DEFAULT_GET_IMAGE = "GetImage";
        public const string RIBBON_DEFAULT_GET_DESCRIPTION = "GetDescription";
        public const string RIBBON_DEFAULT_GET_CONTENT = "GetContent";

        /// <summary>
        /// These initializers only give non-null placeholders; InitializeGeneral and
        /// InitializeFreeVersion replace each with a new dictionary before adding it to Dicts.
        /// </summary>
        protected Dictionary<string, ControlBase> DictGeneral = new Dictionary<string, ControlBase>();
        protected Dictionary<string, ControlBase> DictFreeVersion = new Dictionary<string, ControlBase>();

        protected abstract void InitializeDicts();

        /// <summary>
        /// Null until the first GetControlBase call. The public setter lets outside code supply a
        /// list, and then InitializeDicts is skipped and only the supplied dictionaries are
        /// searched. Setting it back to null makes the next lookup rebuild everything.
        /// </summary>
        public override List<Dictionary<string, ControlBase>> Dicts { get; set; }

        /// <summary>
        /// The list is assigned before InitializeDicts runs because the Initialize helpers call
        /// Dicts.Add on it; swapping the two lines would throw a NullReferenceException on the
        /// first lookup.
        /// </summary>
        public override ControlBase GetControlBase(string controlId)
        {
            if (Dicts == null)
            {
                Dicts = new List<Dictionary<string, ControlBase>>();
                InitializeDicts();
            }

            // Returns null when no dictionary holds the id.
            return GetControlBaseInDicts(controlId);
        }

        /// <summary>
        /// Searches the dictionaries in the order they were added and returns the first non-null
        /// hit. For example, if InitializeGeneral ran before InitializeFreeVersion and both held
        /// the same key, the general entry would win. An entry stored with a null value counts as
        /// absent, and the search goes on. A null controlId makes TryGetValue throw
        /// ArgumentNullException.
        /// </summary>
        private ControlBase GetControlBaseInDicts(string controlId)
        {
            foreach (var dict in Dicts)
            {
                dict.TryGetValue(controlId, out ControlBase controlBase);
                if (controlBase != null)
                {
                    return controlBase;
                }
            }

            return null;
        }

        /// <summary>
        /// Each value is read from its property at this moment, so the dictionary keeps one fixed
        /// instance per id, while later reads of the same property build different objects. Keys
        /// must equal the control Ids, as "Power-user" matches TabPowerUser's Id, or a lookup by a
        /// control's id returns null.
        /// </summary>
        protected void InitializeGeneral()
        {
            DictGeneral = new Dictionary<string, ControlBase>
            {
                {"customUI", CustomUi},
                {"ribbon", Ribbon},
                {"Power-user", TabPowerUser },
                {"DialogBoxLauncher1", DialogBoxLauncher1},
                {"DialogBoxLauncher2", DialogBoxLauncher2},
                {"DialogBoxLauncher3", DialogBoxLauncher3}
            };
            // Dicts must already exist. Calling this outside InitializeDicts before any
            // GetControlBase call throws on the null list, and calling it twice adds a second
            // dictionary whose keys the lookup never reaches.
            Dicts.Add(DictGeneral);
        }

        /// <summary>
        /// Holds the controls flagged IsFreeVersionSpecific. Each key repeats its control's Id
        /// exactly.
        /// </summary>
        protected void InitializeFreeVersion()
        {
            DictFreeVersion = new Dictionary<string, ControlBase>
            {
                {"FREE_VERSION_groupRenewLicense", GroupRenewLicenseFreeVersion},
                {"btnOurOffers", BtnOurOffersFreeVersion},
                { "FREE_VERSION_btnInsertLicenseKey", BtnInsertLicenseKeyFreeVersion}
            };
            Dicts.Add(DictFreeVersion);
        }

        /// <summary>
        /// The version check runs on every read. Office2010 and later get the 2009/07 namespace,
        /// and any version below Office2010 keeps the 2006/01 one.
        /// </summary>
        protected CustomUi CustomUi
        {
            get
            {
                var xmlns = "http://schemas.microsoft.com/office/2006/01/customui";
                if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersion.Office2010)
                {
                    xmlns = "http://schemas.microsoft.com/office/2009/07/customui";
                }

                var customUi = InitializeProperties(new CustomUi
                {
                    Xmlns = xmlns,
                    XmlnsCustom = "PowerUserAddin",
                    OnLoad = RIBBON_DEFAULT_ON_LOAD,
                    LoadImage = RIBBON_DEFAULT_LOAD_IMAGE
                });
                return customUi;
            }
        }

        /// <summary>
        /// StartFromScratch set to false keeps the application's built-in tabs alongside the custom
        /// ones.
        /// </summary>
        protected RibbonObject Ribbon => InitializeProperties(new RibbonObject
        {
            StartFromScratch = false
        });

        /// <summary>
        /// Its Id matches the "Power-user" key in InitializeGeneral, and its label delegate returns
        /// the translated product name each time it is read.
        /// </summary>
        protected RibbonTab TabPowerUser => InitializeProperties(
            new RibbonTab
            {
                Id = "Power-user",
                GetLabel = RibbonConstantsLabels.TabPowerUser,
                Keytip = "z"
            });

        /// <summary>
        /// Three separate launchers, each left with default property values; every read of these
        /// properties builds a new instance.
        /// </summary>
        protected RibbonDialogBoxLauncher DialogBoxLauncher1 => InitializeProperties(new RibbonDialogBoxLauncher());
        protected RibbonDialogBoxLauncher DialogBoxLauncher2 => InitializeProperties(new RibbonDialogBoxLauncher());
        protected RibbonDialogBoxLauncher DialogBoxLauncher3 => InitializeProperties(new RibbonDialogBoxLauncher());

        /// <summary>
        /// Expression-bodied, like every control below, so each read constructs and initializes a
        /// new button; keep the result if the same instance must be reused.
        /// </summary>
        protected RibbonButton BtnSettings => InitializeProperties(
            new RibbonButtonInGroup
            {
                Id = "BtnSettings",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnSettings,
                GetScreentip = RibbonConstantsScreentip.btnSettings,
                GetSupertip = RibbonConstantsSupertip.btnSettings,
                GetImage = () => "Settings.png",
                Keytip = "STG",
                IsFreeVersionCompatible = true
            });

        /// <summary>
        /// Carries only an Id and a keytip; no text or image delegates are set on it here.
        /// </summary>
        protected RibbonSplitButton SplitButtonInformation => InitializeProperties(
            new RibbonSplitButtonInGroup
            {
                Id = "splitButtonInformation",
                Keytip = "IN"
            });

        /// <summary>
        /// The image is chosen when the delegate runs, not when the button is built: Download.png
        /// while OfficeVersionManager reports serialized versions, and Information.png otherwise.
        /// </summary>
        protected RibbonButton BtnDefaultInformation => InitializeProperties(
            new RibbonSplitDefaultButton
            {
                Id = "btnDefaultInformation",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnDefaultInformation,
                GetScreentip = RibbonConstantsScreentip.btnDefaultInformation,
                GetSupertip = RibbonConstantsSupertip.btnDefaultInformation,
                GetImage = () => OfficeVersionManager.Instance.HasSerializedVersions ? "Download.png" : "Information.png"
            });

        /// <summary>
        /// Both tip delegates are set, and its screentip delegate returns an empty string.
        /// </summary>
        protected RibbonMenu MenuInformation => InitializeProperties(new RibbonMenu
        {
            Id = "menuInformation",
            GetScreentip = RibbonConstantsScreentip.menuInformation,
            GetSupertip = RibbonConstantsSupertip.menuInformation
        });

        /// <summary>
        /// Reuses BtnDefaultInformation's image delegate, so both buttons show the same picture and
        /// switch together. Reading that property here builds a whole BtnDefaultInformation just to
        /// take the delegate.
        /// </summary>
        protected RibbonButton BtnAboutYourPowerUserLicense => InitializeProperties(
            new RibbonClassicButton
            {
                Id = "btnAboutYourPowerUserLicense",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnAboutYourPowerUserLicense,
                GetScreentip = RibbonConstantsScreentip.btnAboutYourPowerUserLicense,
                GetSupertip = RibbonConstantsSupertip.btnAboutYourPowerUserLicense,
                GetImage = BtnDefaultInformation.GetImage,
                IsFreeVersionCompatible = true
            });

        protected RibbonButton BtnRecommendPowerUser => InitializeProperties(
            new RibbonClassicButton
            {
                Id = "btnRecommendPowerUser",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnRecommendPowerUser,
                GetScreentip = RibbonConstantsScreentip.btnRecommendPowerUser,
                GetSupertip = RibbonConstantsSupertip.btnRecommendPowerUser,
                GetImage = () => "Recommend.png",
                IsFreeVersionCompatible = true
            });

        protected RibbonButton BtnInsertLicenseKey => InitializeProperties(
            new RibbonClassicButton
            {
                Id = "btnInsertLicenseKey",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnInsertLicenseKey,
                GetScreentip = RibbonConstantsScreentip.btnInsertLicenseKey,
                GetSupertip = RibbonConstantsSupertip.btnInsertLicenseKey,
                GetImage = () => "RemovePassword.png",
                IsFreeVersionCompatible = true
            });

        protected RibbonButton BtnUserGuide => InitializeProperties(
            new RibbonClassicButton
            {
                Id = "btnUserGuide",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnUserGuide,
                GetScreentip = RibbonConstantsScreentip.btnUserGuide,
                GetSupertip = RibbonConstantsSupertip.btnUserGuide,
                GetImage = () => "user_guide.png",
                IsFreeVersionCompatible = true
            });

        protected RibbonButton BtnYoutube => InitializeProperties(
            new RibbonClassicButton
            {
                Id = "btnYoutube",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnYoutube,
                GetScreentip = RibbonConstantsScreentip.btnYoutube,
                GetSupertip = RibbonConstantsSupertip.btnYoutube,
                GetImage = () => "Video_Tutorials.png",
                IsFreeVersionCompatible = true
            });

        protected RibbonButton BtnBlogs => InitializeProperties(
            new RibbonClassicButton
            {
                Id = "btnBlogs",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnBlogs,
                GetScreentip = RibbonConstantsScreentip.btnBlogs,
                GetSupertip = RibbonConstantsSupertip.btnBlogs,
                GetImage = () => "Coffee.png",
                IsFreeVersionCompatible = true
            });

        /// <summary>
        /// Unlike the plain buttons, clicks go to the toggle callback named by
        /// RIBBON_DEFAULT_ACTION_TOGGLE_BUTTON. Its label is empty once a valid license is present
        /// and shows the translated name otherwise.
        /// </summary>
        protected RibbonToggleButton BtnTabExplorer => InitializeProperties(
            new RibbonToggleButtonInGroup
            {
                Id = "btnTabExplorer",
                OnAction = RIBBON_DEFAULT_ACTION_TOGGLE_BUTTON,
                GetLabel = RibbonConstantsLabels.btnTabExplorer,
                GetScreentip = RibbonConstantsScreentip.btnTabExplorer,
                GetSupertip = RibbonConstantsSupertip.btnTabExplorer,
                GetImage = () => "UpdateFolderList.png",
                Keytip = "TX",
                IsFreeVersionCompatible = true
            });

        /// <summary>
        /// Copies OnAction and GetImage from a freshly built BtnInsertLicenseKey, so changing that
        /// button's action or image changes this one too. Its text comes from separate free-version
        /// delegates, and its Id matches its key in InitializeFreeVersion.
        /// </summary>
        protected RibbonButton BtnInsertLicenseKeyFreeVersion => InitializeProperties(
            new RibbonButtonInGroup
            {
                Id = "FREE_VERSION_btnInsertLicenseKey",
                OnAction = BtnInsertLicenseKey.OnAction,
                GetLabel = RibbonConstantsLabels.btnInsertLicenseKeyFreeVersion,
                GetScreentip = RibbonConstantsScreentip.btnInsertLicenseKeyFreeVersion,
                GetSupertip = RibbonConstantsSupertip.btnInsertLicenseKeyFreeVersion,
                IsFreeVersionSpecific = true,
                GetImage = BtnInsertLicenseKey.GetImage
            });

        /// <summary>
        /// Same shape as SplitButtonInformation, with only an Id and a keytip set.
        /// </summary>
        protected RibbonSplitButton SplitButtonLibrary => InitializeProperties(
            new RibbonSplitButtonInGroup
            {
                Id = "splitButtonLibrary",
                Keytip = "LI"
            });

        /// <summary>
        /// Built as a plain RibbonToggleButton, not the in-group type used for btnTabExplorer, and
        /// it does not set IsFreeVersionCompatible.
        /// </summary>
        protected RibbonToggleButton BtnDefaultLibrary => InitializeProperties(
            new RibbonToggleButton
            {
                Id = "btnDefaultLibrary",
                OnAction = RIBBON_DEFAULT_ACTION_TOGGLE_BUTTON,
                GetLabel = RibbonConstantsLabels.btnDefaultLibrary,
                GetScreentip = RibbonConstantsScreentip.btnDefaultLibrary,
                GetSupertip = RibbonConstantsSupertip.btnDefaultLibrary,
                GetImage = () => "Library.png",
            });

        protected RibbonMenu MenuLibrary => InitializeProperties(new RibbonMenu
        {
            Id = "menuLibrary",
            GetScreentip = RibbonConstantsScreentip.menuLibrary,
            GetSupertip = RibbonConstantsSupertip.menuLibrary
        });

        /// <summary>
        /// The five insert buttons follow one pattern: the default action, their own image file,
        /// and translated label and screentip.
        /// </summary>
        protected RibbonButton BtnInsertIcons => InitializeProperties(
            new RibbonClassicButton
            {
                Id = "btnInsertIcons",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnInsertIcons,
                GetScreentip = RibbonConstantsScreentip.btnInsertIcons,
                GetSupertip = RibbonConstantsSupertip.btnInsertIcons,
                GetImage = () => "Icons.png",
                IsFreeVersionCompatible = true
            });

        protected RibbonButton BtnInsertPictures => InitializeProperties(
            new RibbonClassicButton
            {
                Id = "btnInsertPictures",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnInsertPictures,
                GetScreentip = RibbonConstantsScreentip.btnInsertPictures,
                GetSupertip = RibbonConstantsSupertip.btnInsertPictures,
                GetImage = () => "Pictures.png",
                IsFreeVersionCompatible = true
            });

        protected RibbonButton BtnInsertCharts => InitializeProperties(
            new RibbonClassicButton
            {
                Id = "btnInsertCharts",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnInsertCharts,
                GetScreentip = RibbonConstantsScreentip.btnInsertCharts,
                GetSupertip = RibbonConstantsSupertip.btnInsertCharts,
                GetImage = () => "Waterfall.png",
                IsFreeVersionCompatible = true
            });

        protected RibbonButton BtnInsertMaps => InitializeProperties(
            new RibbonClassicButton
            {
                Id = "btnInsertMaps",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnInsertMaps,
                GetScreentip = RibbonConstantsScreentip.btnInsertMaps,
                GetSupertip = RibbonConstantsSupertip.btnInsertMaps,
                GetImage = () => "Maps.png",
                IsFreeVersionCompatible = true
            });

        protected RibbonButton BtnInsertTombstones => InitializeProperties(
            new RibbonClassicButton
            {
                Id = "btnInsertTombstones",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnInsertTombstones,
                GetScreentip = RibbonConstantsScreentip.btnInsertTombstones,
                GetSupertip = RibbonConstantsSupertip.btnInsertTombstones,
                GetImage = () => "Tombstones.png",
                IsFreeVersionCompatible = true
            });

        /// <summary>
        /// Every text and image delegate returns an empty string, so the group supplies no label,
        /// tips or picture of its own.
        /// </summary>
        protected RibbonGroup GroupRenewLicenseFreeVersion => InitializeProperties(
            new RibbonGroup
            {
                Id = "FREE_VERSION_groupRenewLicense",
                GetLabel = () => string.Empty,
                GetScreentip = () => string.Empty,
                GetSupertip = () => string.Empty,
                GetImage = () => string.Empty,
                IsFreeVersionSpecific = true
            });

        /// <summary>
        /// Its Id has no FREE_VERSION prefix, unlike the other free-version entries, and the key
        /// "btnOurOffers" in InitializeFreeVersion matches it as it stands.
        /// </summary>
        protected RibbonButton BtnOurOffersFreeVersion => InitializeProperties(
            new RibbonButtonInGroup
            {
                Id = "btnOurOffers",
                OnAction = DEFAULT_ACTION_BUTTON,
                GetLabel = RibbonConstantsLabels.btnOurOffersFreeVersion,
                GetScreentip = RibbonConstantsScreentip.btnOurOffersFreeVersion,
                GetSupertip = RibbonConstantsSupertip.btnOurOffersFreeVersion,
                GetImage = () => "Upgrade_to_Premium.png",
                IsFreeVersionSpecific = true
            });
    }

    /// <summary>
    /// Each delegate runs whenever a label is requested, so changes in translation or license state
    /// show up without rebuilding controls. The fields are public, static and writable. Reassigning
    /// one affects only controls built afterwards, because existing controls keep the delegate they
    /// were given.
    /// </summary>
    public static class RibbonConstantsLabels
    {
        public static Func<string> TabPowerUser = () => Translations.POWER_USER;
        /// <summary>
        /// Settings and the default information button get empty labels.
        /// </summary>
        public static Func<string> btnSettings = () => string.Empty;
        public static Func<string> btnDefaultInformation = () => string.Empty;
        public static Func<string> btnAboutYourPowerUserLicense = () => Translations.ABOUT_YOUR_POWER_USER_LICENSE;
        public static Func<string> btnRecommendPowerUser = () => Translations.RECOMMEND_POWER_USER;
        public static Func<string> btnInsertLicenseKey = () => Translations.INSERT_A_LICENSE_KEY;
        public static Func<string> btnUserGuide = () => Translations.OPEN_USER_GUIDE;
        public static Func<string> btnBlogs = () => Translations.TAKE_A_BREAK_AND_READ_ABOUT_OTHER_POWERPOINT_AND_EXCEL_TECHNIQUES;
        public static Func<string> btnYoutube = () => Translations.SEE_VIDEO_TUTORIALS;
        /// <summary>
        /// License state is checked on every call: with a valid license the label is empty,
        /// otherwise it is the translated Tab Explorer text.
        /// </summary>
        public static Func<string> btnTabExplorer = () => LicenseManager.Instance.IsValidLicense ? string.Empty : Translations.TAB_EXPLORER;
        public static Func<string> btnDefaultLibrary = () => Translations.LIBRARY_SHORT;
        public static Func<string> btnInsertIcons = () => Translations.ICONS;
        public static Func<string> btnInsertPictures = () => Translations.PICTURES;
        public static Func<string> btnInsertCharts = () => Translations.CHARTS;
        public static Func<string> btnInsertMaps = () => Translations.MAPS;
        public static Func<string> btnInsertTombstones = () => Translations.TOMBSTONES;
        public static Func<string> btnOurOffersFreeVersion = () => Translations.UPGRADE_TO_PREMIUM;
        public static Func<string> btnInsertLicenseKeyFreeVersion = () => Translations.INSERT_LICENSE_KEY;
    }

    /// <summary>
    /// Screentip delegates follow the same pattern as the labels; the information and library menus
    /// return empty strings.
    /// </summary>
    public static class RibbonConstantsScreentip
    {
        public static Func<string> btnSettings = () => Translations.SETTINGS;
        public static Func<string> btnTabExplorer = () => Translations.TAB_EXPLORER;
        public static Func<string> btnDefaultInformation = () => Translations.INFORMATION;
        public static Func<string> menuInformation = () => string.Empty;
        public static Func<string> btnAboutYourPowerUserLicense = () => Translations.ABOUT_YOUR_POWER_USER_LICENSE;
        public static Func<string> btnRecommendPowerUser = () => Translations.RECOMMEND_POWER_USER;
        public static Func<string> btnInsertLicenseKey = () => Translations.INSERT_A_LICENSE_KEY;
        public static Func<string> btnUserGuide = () => Translations.OPEN_USER_GUIDE_PROPER_CASE;
        public static Func<string> btnBlogs = () => Translations.TAKE_A_BREAK_AND_READ_ABOUT_OTHER_POWERPOINT_AND_EXCEL_TECHNIQUES;
        public static Func<string> btnYoutube = () => Translations.SEE_VIDEO_TUTORIALS;
        public static Func<string> menuLibrary = () => string.Empty;
        public static Func<string> btnDefaultLibrary = () => Translations.LIBRARY_LONG;
        public static Func<string> btnInsertIcons = () => Translations.INSERT_ICONS;
        public static Func<string> btnInsertPictures = () => Translations.INSERT_PICTURES;
        public static Func<string> btnInsertCharts = () => Translations.INSERT_CHARTS;
        public static Func<string> btnInsertMaps = () => Translations.INSERT_MAPS;
        public static Func<string> btnInsertTombstones = () => Translations.INSERT_TOMBSTONES;
        public static Func<string> btnOurOffersFreeVersion = () => Translations.UPGRADE_TO_PREMIUM_PROPER_CASE;
        /// <summary>
        /// Copies whatever delegate btnInsertLicenseKey holds when the static fields are
        /// initialized in textual order, so that field must stay declared above this one or this
        /// one gets null. Later reassignments of btnInsertLicenseKey do not reach this field.
        /// </summary>
        public static Func<string> btnInsertLicenseKeyFreeVersion = btnInsertLicenseKey;
    }
}
