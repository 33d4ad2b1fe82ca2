/*
 * Keeps the add-in's own options (flags, texts, a parent folder, the log level and lists of
 * library, download and template entries) as typed properties over settings registered with the
 * base manager. InitializeSlaves registers each id with its default and group. Every getter reads
 * the registered setting by id. Every setter changes the setting's Value and at once calls the
 * base manager's Serialize. SerializeSlaves writes only the settings tagged with this manager's
 * Type into one child node of the user settings node. List-valued properties and the insertion
 * colour pass through GetListToStr and TryGetList, so each is held as a single text setting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using PuCommon.Model.Logging;
using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.Model.SharedLibraries;

namespace ZaltaVan.Model.UserSettings
{
    /// <summary>
    /// Settings of the add-in itself (type ZaltaVan), stored by the base manager in the user settings
    /// file under a "ZaltaVan" node. Lists are kept as texts joined the way the base manager joins them.
    /// </summary>
    public class UserSettingsManagerPu : UserSettingsManager, IUserSettingsManagerPu
    {
        /// <summary>
        /// Ids of the stored settings. Each id is registered once in InitializeSlaves and is used
        /// both as the lookup key and, through NotLocalizedString, as the setting's name. Changing
        /// a value here changes the id the setting is registered and looked up under.
        /// </summary>
        private const string SHOW_ICONS_DESCRIPTION = "ShowIconsDescription";
        private const string SHOW_SHAPES_DESCRIPTION = "ShowShapesDescription";
        private const string PREVENT_EXTENSIONS_DOWNLOAD = "PreventExtensionsDownload";
        private const string SHAREPOINT_LIMITED_RIGHTS_REQUIRED = "SharePointLimitedRightsRequired";
        private const string SHOW_TASK_PANES_WARNING_FOR_DISPLAY_ISSUES = "ShowTaskPanesWarningForDisplayIssues";
        private const string SHOULD_INSERT_AS_DESTINATION_THEME = "ShouldInsertAsDestinationTheme";
        private const string SHOULD_INSERT_WITH_SOURCE_FORMATTING = "ShouldInsertWithSourceFormatting";
        private const string LIBRARY_SHAPES_FAVORITE_CATEGORY = "LibraryShapesFavoriteCategory";
        private const string LIBRARY_ICONS_FAVORITE_CATEGORY = "LibraryIconsFavoriteCategory";
        private const string LIBRARY_MAPS_FAVORITE_CATEGORY = "LibraryMapsFavoriteCategory";
        private const string LIBRARY_CHARTS_FAVORITE_CATEGORY = "LibraryChartsFavoriteCategory";
        private const string LIBRARY_PICTURES_FAVORITE_CATEGORY = "LibraryPicturesFavoriteCategory";
        private const string LANGUAGE_CODE = "LanguageCode";
        private const string LOG_LEVEL = "LogLevel";
        private const string IS_DEFAULT_BACKSTAGE_TAB = "IsDefaultBackstageTab";
        private const string LIBRARY_ICONS_DEFAULT_INSERTION_COLOR = "LibraryIconsDefaultInsertionColor";
        private const string SHARED_ICONS_FOLDER_LIBRARIES = "SharedIconsFolderLibraries";
        private const string SHARED_PICTURES_FOLDER_LIBRARIES = "SharedPicturesFolderLibraries";
        private const string SHARED_ICONS_ARCHIVE_LIBRARIES = "SharedIconsArchiveLibraries";
        private const string SHARED_PICTURES_ARCHIVE_LIBRARIES = "SharedPicturesArchiveLibraries";
        private const string CONFIGURED_PICTURES = "ConfiguredPictures";
        private const string CONFIGURED_ICONS = "ConfiguredIcons";
        private const string DOWNLOAD_FILES = "DownloadFiles";
        private const string FILE_TEMPLATES = "FileTemplates";
        private const string ACTIVATE_SHORTCUTS = "ActivateShortcuts";
        private const string GREY_OUT_FEATURES = "GreyOutFeaturesWhenNoActiveDocument";
        private const string EXTENSIONS_TRANSLATIONS_ASSEMBLY_PATHS = "ExtensionsTranslationsAssemblyPaths";

        /// <summary>
        /// Backing field of Instance, set on its first read.
        /// </summary>
        private static UserSettingsManagerPu _instance;

        /// <summary>
        /// Created and read from the settings file on first use.
        /// </summary>
        public static UserSettingsManagerPu Instance => _instance ?? (_instance = new UserSettingsManagerPu());

        /// <summary>
        /// Runs the base manager's Initialize during construction, before any property can be read.
        /// </summary>
        public UserSettingsManagerPu()
        {
            Initialize();
        }

        /// <summary>
        /// Tags every setting registered here and decides which settings SerializeSlaves writes.
        /// Its ToString also names the XML child node.
        /// </summary>
        protected override SettingType Type => SettingType.ZaltaVan;

        #region Settings

        public bool ShowIconsDescription { get => GetBool(SHOW_ICONS_DESCRIPTION); set => SetBool(SHOW_ICONS_DESCRIPTION, value); }
        public bool ShowShapesDescription { get => GetBool(SHOW_SHAPES_DESCRIPTION); set => SetBool(SHOW_SHAPES_DESCRIPTION, value); }
        public bool PreventExtensionsDownload { get => GetBool(PREVENT_EXTENSIONS_DOWNLOAD); set => SetBool(PREVENT_EXTENSIONS_DOWNLOAD, value); }
        public bool SharePointLimitedRightsRequired { get => GetBool(SHAREPOINT_LIMITED_RIGHTS_REQUIRED); set => SetBool(SHAREPOINT_LIMITED_RIGHTS_REQUIRED, value); }
        /// <summary>
        /// There is no setter: this class only reads the flag, which is registered with the default
        /// true.
        /// </summary>
        public bool ShowTaskPanesWarningForDisplayIssues => GetBool(SHOW_TASK_PANES_WARNING_FOR_DISPLAY_ISSUES);
        public bool ShouldInsertAsDestinationTheme { get => GetBool(SHOULD_INSERT_AS_DESTINATION_THEME); set => SetBool(SHOULD_INSERT_AS_DESTINATION_THEME, value); }
        public bool ShouldInsertWithSourceFormatting { get => GetBool(SHOULD_INSERT_WITH_SOURCE_FORMATTING); set => SetBool(SHOULD_INSERT_WITH_SOURCE_FORMATTING, value); }
        public string LibraryShapesFavoriteCategory { get => GetStr(LIBRARY_SHAPES_FAVORITE_CATEGORY); set => SetStr(LIBRARY_SHAPES_FAVORITE_CATEGORY, value); }
        public string LibraryIconsFavoriteCategory { get => GetStr(LIBRARY_ICONS_FAVORITE_CATEGORY); set => SetStr(LIBRARY_ICONS_FAVORITE_CATEGORY, value); }
        public string LibraryMapsFavoriteCategory { get => GetStr(LIBRARY_MAPS_FAVORITE_CATEGORY); set => SetStr(LIBRARY_MAPS_FAVORITE_CATEGORY, value); }
        public string LibraryChartsFavoriteCategory { get => GetStr(LIBRARY_CHARTS_FAVORITE_CATEGORY); set => SetStr(LIBRARY_CHARTS_FAVORITE_CATEGORY, value); }
        public string LibraryPicturesFavoriteCategory { get => GetStr(LIBRARY_PICTURES_FAVORITE_CATEGORY); set => SetStr(LIBRARY_PICTURES_FAVORITE_CATEGORY, value); }
        public string LanguageCode { get => GetStr(LANGUAGE_CODE); set => SetStr(LANGUAGE_CODE, value); }

        /// <summary>
        /// Stored as the level's name; an unknown name reads as INFORMATION.
        /// </summary>
        public LogLevel LogLevelType
        {
            // Enum.TryParse is called without ignoreCase, so the stored text must be the member
            // name exactly as the setter writes it with ToString. The stored default is
            // LogLevel.INFORMATION's name (InitializeSlaves).
            get => Enum.TryParse(GetStr(LOG_LEVEL), out LogLevel level) ? level : LogLevel.INFORMATION;
            set => SetStr(LOG_LEVEL, value.ToString());
        }

        public bool IsPowerUserDefaultBackstageTab => GetBool(IS_DEFAULT_BACKSTAGE_TAB);

        /// <summary>
        /// Stored as one serialized item; nothing valid stored gives the default (black).
        /// </summary>
        public DefaultInsertionColor LibraryIconsDefaultInsertionColor
        {
            get => TryGetList<DefaultInsertionColor>(GetUserSetting<PuStringSetting>(LIBRARY_ICONS_DEFAULT_INSERTION_COLOR)).FirstOrDefault()
                   ?? new DefaultInsertionColor { HexaColor = "#000000" };
            // Wraps the single colour in a one-item list so it uses the same text format as the
            // list settings. The getter takes it back out with FirstOrDefault.
            set => SetStr(LIBRARY_ICONS_DEFAULT_INSERTION_COLOR, GetListToStr(new List<DefaultInsertionColor> { value }));
        }

        /// <summary>
        /// Each read goes through TryGetList on the stored text. The text changes only when the
        /// property is assigned, which runs SetList, SetStr and Serialize. Adding an item to a
        /// returned list therefore stores nothing until the list is assigned back.
        /// </summary>
        public List<SharedIconsFolder> SharedIconsFolderLibraries { get => GetList<SharedIconsFolder>(SHARED_ICONS_FOLDER_LIBRARIES); set => SetList(SHARED_ICONS_FOLDER_LIBRARIES, value); }
        public List<SharedPicturesFolder> SharedPicturesFolderLibraries { get => GetList<SharedPicturesFolder>(SHARED_PICTURES_FOLDER_LIBRARIES); set => SetList(SHARED_PICTURES_FOLDER_LIBRARIES, value); }
        public List<PuSharedIconsArchive> SharedIconsArchiveLibraries { get => GetList<PuSharedIconsArchive>(SHARED_ICONS_ARCHIVE_LIBRARIES); set => SetList(SHARED_ICONS_ARCHIVE_LIBRARIES, value); }
        public List<PuSharedPicturesArchive> SharedPicturesArchiveLibraries { get => GetList<PuSharedPicturesArchive>(SHARED_PICTURES_ARCHIVE_LIBRARIES); set => SetList(SHARED_PICTURES_ARCHIVE_LIBRARIES, value); }
        public List<ConfiguredPictures> ConfiguredPicturesLibraries { get => GetList<ConfiguredPictures>(CONFIGURED_PICTURES); set => SetList(CONFIGURED_PICTURES, value); }
        public List<ConfiguredIcons> ConfiguredIconsLibraries { get => GetList<ConfiguredIcons>(CONFIGURED_ICONS); set => SetList(CONFIGURED_ICONS, value); }
        /// <summary>
        /// DownloadFiles and FileTemplates hold the same item type, PuDownloadFileSettings, under
        /// two different ids.
        /// </summary>
        public List<PuDownloadFileSettings> DownloadFiles { get => GetList<PuDownloadFileSettings>(DOWNLOAD_FILES); set => SetList(DOWNLOAD_FILES, value); }
        public List<PuDownloadFileSettings> FileTemplates { get => GetList<PuDownloadFileSettings>(FILE_TEMPLATES); set => SetList(FILE_TEMPLATES, value); }
        /// <summary>
        /// The setter joins the plain path strings with the literal marker into one text. The
        /// getter hands the stored setting to TryGetListValue rather than TryGetList.
        /// </summary>
        public List<string> ExtensionsTranslationsAssemblyPaths { get => TryGetListValue(GetUserSetting<PuStringSetting>(EXTENSIONS_TRANSLATIONS_ASSEMBLY_PATHS)); set => SetStr(EXTENSIONS_TRANSLATIONS_ASSEMBLY_PATHS, string.Join("<<<NEW>>>", value)); }

        public bool ActivateZaltaVanShortcuts { get => GetBool(ACTIVATE_SHORTCUTS); set => SetBool(ACTIVATE_SHORTCUTS, value); }
        /// <summary>
        /// Second name for the same stored flag: reading or setting it is the same as using
        /// ActivateZaltaVanShortcuts.
        /// </summary>
        public bool ActivatePowerUserShortcuts { get => ActivateZaltaVanShortcuts; set => ActivateZaltaVanShortcuts = value; }

        public bool GreyOutFeaturesWhenNoActiveDocument { get => GetBool(GREY_OUT_FEATURES); set => SetBool(GREY_OUT_FEATURES, value); }

        /// <summary>
        /// Returns the whole registered setting object rather than just its value.
        /// </summary>
        public PuUserSetting<PuDirectorySetting> SettingZaltaVanParentDirectory => GetUserSetting<PuDirectorySetting>(ZALTAVAN_PARENT_DIRECTORY);
        /// <summary>
        /// The same setting object as SettingZaltaVanParentDirectory.
        /// </summary>
        public PuUserSetting<PuDirectorySetting> SettingPowerUserParentDirectory => SettingZaltaVanParentDirectory;

        #endregion

        #region Base manager

        /// <summary>
        /// Every id used by a getter above is registered here with the kind that getter asks for:
        /// flags through AddBool, texts and lists through AddStr, and the parent folder as a
        /// directory setting.
        /// </summary>
        protected override void InitializeSlaves()
        {
            AddBool(SHOW_ICONS_DESCRIPTION, true, "Library");
            AddBool(SHOW_SHAPES_DESCRIPTION, true, "Library");
            // The last argument (isHidden) is true only for this flag and the SharePoint rights
            // flag. The other flags are registered with false.
            AddBool(PREVENT_EXTENSIONS_DOWNLOAD, false, "Extensions", true);
            AddBool(SHAREPOINT_LIMITED_RIGHTS_REQUIRED, false, "Library", true);
            AddBool(SHOW_TASK_PANES_WARNING_FOR_DISPLAY_ISSUES, true, "Notifications");
            AddBool(SHOULD_INSERT_AS_DESTINATION_THEME, false, "Library");
            AddBool(SHOULD_INSERT_WITH_SOURCE_FORMATTING, false, "Library");
            AddBool(IS_DEFAULT_BACKSTAGE_TAB, false, "General");
            AddBool(ACTIVATE_SHORTCUTS, true, "Shortcuts");
            AddBool(GREY_OUT_FEATURES, true, "General");
            // My Documents is both the starting value and the default of the parent folder. This
            // is the only directory setting, and it sits in group General.
            AddSetting(new PuUserSetting<PuDirectorySetting>(ZALTAVAN_PARENT_DIRECTORY,
                new PuDirectorySetting(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)),
                new PuDirectorySetting(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)),
                "General", new NotLocalizedString(ZALTAVAN_PARENT_DIRECTORY), Type, true, false, false));
            // All favourite categories, the language code, the insertion colour and every list
            // start as empty text. Through AddStr they are put in group General with true in the
            // hidden position.
            foreach (var id in new[] { LIBRARY_SHAPES_FAVORITE_CATEGORY, LIBRARY_ICONS_FAVORITE_CATEGORY, LIBRARY_MAPS_FAVORITE_CATEGORY,
                         LIBRARY_CHARTS_FAVORITE_CATEGORY, LIBRARY_PICTURES_FAVORITE_CATEGORY, LANGUAGE_CODE,
                         LIBRARY_ICONS_DEFAULT_INSERTION_COLOR, SHARED_ICONS_FOLDER_LIBRARIES, SHARED_PICTURES_FOLDER_LIBRARIES,
                         SHARED_ICONS_ARCHIVE_LIBRARIES, SHARED_PICTURES_ARCHIVE_LIBRARIES, CONFIGURED_PICTURES, CONFIGURED_ICONS,
                         DOWNLOAD_FILES, FILE_TEMPLATES, EXTENSIONS_TRANSLATIONS_ASSEMBLY_PATHS })
            {
                AddStr(id, string.Empty);
            }
            // The only text setting with a non-empty default. It is the level's name, which
            // LogLevelType parses back.
            AddStr(LOG_LEVEL, LogLevel.INFORMATION.ToString());
        }

        /// <summary>
        /// Each of the base manager's dictionaries is filtered by Type before writing, so only
        /// settings tagged ZaltaVan go into this node. The calls cover bool, directory, string,
        /// radio, combobox and colour settings, in that order.
        /// </summary>
        protected override void SerializeSlaves(XmlDocument doc, XmlNode userSettingsNode)
        {
            var node = GetOrCreateNode(doc, userSettingsNode, Type.ToString());
            GetXmlFromBoolList(UserSettingsBool.Values.Where(s => s.Type == Type), doc, node);
            GetXmlFromDirectoryList(UserSettingsDirectory.Values.Where(s => s.Type == Type), doc, node);
            GetXmlFromStrList(UserSettingsStr.Values.Where(s => s.Type == Type), doc, node);
            GetXmlFromRadioList(UserSettingsRadio.Values.Where(s => s.Type == Type), doc, node);
            GetXmlFromComboboxList(UserSettingsCombobox.Values.Where(s => s.Type == Type), doc, node);
            GetXmlFromColorList(UserSettingsColor.Values.Where(s => s.Type == Type), doc, node);
        }

        /// <summary>
        /// Builds the boolean setting with the default in both of the first two setting objects,
        /// its id as its name and this manager's Type. isHidden is false unless a caller passes
        /// true.
        /// </summary>
        private void AddBool(string id, bool defaultValue, string group, bool isHidden = false)
        {
            AddSetting(new PuUserSetting<PuBooleanSetting>(id, new PuBooleanSetting(defaultValue), new PuBooleanSetting(defaultValue),
                group, new NotLocalizedString(id), Type, true, isHidden, false));
        }

        private void AddStr(string id, string defaultValue)
        {
            // Texts always go to group General and pass true in the position that AddBool fills
            // with isHidden.
            AddSetting(new PuUserSetting<PuStringSetting>(id, new PuStringSetting(defaultValue), new PuStringSetting(defaultValue),
                "General", new NotLocalizedString(id), Type, true, true, false));
        }

        /// <summary>
        /// Reads the Value of the boolean setting registered under id. Only ids added by AddBool
        /// are read this way.
        /// </summary>
        private bool GetBool(string id) => GetSetting<PuBooleanSetting>(id).Value;

        private void SetBool(string id, bool value)
        {
            GetSetting<PuBooleanSetting>(id).Value = value;
            // Saving follows every change, so setting three properties in a row runs Serialize
            // three times.
            Serialize();
        }

        private string GetStr(string id) => GetSetting<PuStringSetting>(id).Value;

        private void SetStr(string id, string value)
        {
            GetSetting<PuStringSetting>(id).Value = value;
            Serialize();
        }

        /// <summary>
        /// Uses the same GetUserSetting and TryGetList pair as the insertion colour getter.
        /// </summary>
        private List<T> GetList<T>(string id) => TryGetList<T>(GetUserSetting<PuStringSetting>(id));

        /// <summary>
        /// Converts the list to text with GetListToStr, then stores and saves it like any other
        /// text.
        /// </summary>
        private void SetList<T>(string id, List<T> value) => SetStr(id, GetListToStr(value));

        #endregion
    }
}
