using ZaltaVan.Model.FileTemplates;
using PuCommon.Model.Localization;
using ZaltaVan.Model.UserSettings;
using System;
using System.Linq;
using PuCommon.Model;
using ZaltaVan.Model.Library.Pictures.Freepik.Parameters;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;

namespace CalreNix.Model.UserSettings
{
    /// <summary>
    /// Per-user settings for the Word add-in. Every value is registered with a default in
    /// InitializeSettings and written under a "Word" node by SerializeSettings. Each property
    /// setter changes the in-memory value and then calls Serialize, so every single assignment
    /// persists the whole settings set at once.
    /// </summary>
    internal class UserSettingsManagerWord : ZaltaVan.Model.Helpers.UserSettingsManager, IUserSettingsManagerWord
    {
        /// <summary>
        /// The constant names and the stored keys differ, for example
        /// CAN_SHOW_NOTIFICATIONS_AT_STARTUP maps to "CanShowStartupHints". The string value is the
        /// persisted key, so renaming it would orphan values already saved under the old key.
        /// </summary>
        private const string CAN_SHOW_NOTIFICATIONS_AT_STARTUP = "CanShowStartupHints";
        private const string TASK_PANE_MAPS_WIDTH = "TaskPaneDataMapsWidth";
        private const string LIBRARY_TEMPLATES_FAVORITE_CATEGORY = "LibraryTemplatesFavoriteCategory";
        private const string DEFAULT_FILE_TEMPLATE_PATH = "DefaultFileTemplatePath";
        private const string LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER = "LastDefaultFileTemplatePathFromServer";
        private const string LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER = "LastDefaultFileTemplateDateFromServer";
        /// <summary>
        /// The stored key says "FindView" while the property says "CommandCenter". Keep the key as
        /// it is so saved preferences still load.
        /// </summary>
        private const string DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER = "DisabledCommandsAreHiddenInFindView";
        private const string INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER = "IncludeMsoCommandsInCommandCenter";



        /// <summary>
        /// Initialize is inherited, and InitializeSettings is overridden below, so the settings are
        /// registered through a virtual call made while the object is still being constructed.
        /// </summary>
        public UserSettingsManagerWord()
        {
            Initialize();
        }

        /// <summary>
        /// This property is read-only here. The value can still change through whatever generic
        /// settings UI edits the registered setting.
        /// </summary>
        public bool CanShowNotificationsAtStartup
        {
            get
            {
                return GetSetting<PuBooleanSetting>(CAN_SHOW_NOTIFICATIONS_AT_STARTUP).Value;
            }
        }

        public bool OpenTabExplorerAtStartup
        {
            get
            {
                return GetSetting<PuBooleanSetting>("OpenTabExplorerAtStartup").Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>("OpenTabExplorerAtStartup").Value = value;
                Serialize();
            }
        }

        public bool OneLinePerApplication
        {
            get
            {
                return GetSetting<PuBooleanSetting>("OneLinePerApplication").Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>("OneLinePerApplication").Value = value;
                Serialize();
            }
        }

        public int TabExplorerHeight
        {
            get
            {
                // Heights and widths are stored as PuStringSetting text, not as integers.
                // TryGetIntValue turns the text back into an int, so a value that was hand-edited
                // or corrupted goes through that helper rather than int.Parse.
                var tabExplorerHeight = GetUserSetting<PuStringSetting>("TabExplorerHeight");

                return TryGetIntValue(tabExplorerHeight);
            }
            set
            {
                // This writes through GetSetting while the getter reads through GetUserSetting.
                // Both use the same key string, so that string must stay identical in the getter,
                // the setter and InitializeSettings.
                GetSetting<PuStringSetting>("TabExplorerHeight").Value = value.ToString();
                Serialize();
            }
        }

        public int TaskPaneLibraryWidth
        {
            get
            {
                var taskPaneLibraryWidth = GetUserSetting<PuStringSetting>("TaskPaneLibraryWidth");

                return TryGetIntValue(taskPaneLibraryWidth);
            }
            set
            {
                GetSetting<PuStringSetting>("TaskPaneLibraryWidth").Value = value.ToString();
                Serialize();
            }
        }

        public bool OpenTaskPaneLibraryAtStartup
        {
            get
            {
                return GetSetting<PuBooleanSetting>("OpenTaskPaneLibraryAtStartup").Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>("OpenTaskPaneLibraryAtStartup").Value = value;
                Serialize();
            }
        }

        public PexelPhotoFormat PexelsDefaultPhotoFormatType
        {
            // The value is stored as the enum's integer text, for example "2". Enum.TryParse
            // accepts numeric text as well as member names. When parsing fails, format stays
            // default(PexelPhotoFormat), meaning the member with value 0, and no exception is
            // thrown. A numeric text with no matching member still parses to that number.
            get
            {
                PexelPhotoFormat format;
                // The key still ends in "CategoryIndex", but it holds the enum's numeric value,
                // not a list position. Reordering or renumbering PexelPhotoFormat members changes
                // what values that were already saved mean.
                Enum.TryParse(GetUserSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex").Value.Value, out format);

                return format;
            }
            set
            {
                // The value is written as a number, for example (int)value giving "3", not as the
                // member name. This has to stay numeric to match the defaults registered in
                // InitializeSettings.
                GetSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex").Value = ((int)value).ToString();
                Serialize();
            }
        }

        public PuUnsplashPhotoFormat UnsplashDefaultPhotoFormatType
        {
            get
            {
                PuUnsplashPhotoFormat format;
                // This works the same way as the Pexels format. A failed parse falls back to the
                // PuUnsplashPhotoFormat member with value 0, which may not be the registered
                // default, raw.
                Enum.TryParse(GetUserSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex").Value.Value, out format);

                return format;
            }
            set
            {
                GetSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex").Value = ((int)value).ToString();
                Serialize();
            }
        }

        public FreepikImageSizeType FreepikDefaultImageSizeType
        {
            // All Freepik filters below follow the same pattern: integer text is stored, and a
            // failed parse yields the enum member with value 0. Renumbering any of these enums
            // silently remaps the choices users have already saved.
            get
            {
                FreepikImageSizeType sizeType;
                Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageSizeType").Value.Value, out sizeType);

                return sizeType;
            }
            set
            {
                GetSetting<PuStringSetting>("FreepikDefaultImageSizeType").Value = ((int)value).ToString();
                Serialize();
            }
        }

        public FreepikImageStyleType FreepikDefaultImageStyleType
        {
            get
            {
                FreepikImageStyleType styleType;
                Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageStyleType").Value.Value, out styleType);

                return styleType;
            }
            set
            {
                GetSetting<PuStringSetting>("FreepikDefaultImageStyleType").Value = ((int)value).ToString();
                Serialize();
            }
        }

        public FreepikImageColorType FreepikDefaultImageColorType
        {
            get
            {
                FreepikImageColorType colorType;
                Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageColorType").Value.Value, out colorType);

                return colorType;
            }
            set
            {
                GetSetting<PuStringSetting>("FreepikDefaultImageColorType").Value = ((int)value).ToString();
                Serialize();
            }
        }

        public FreepikImageLightningType FreepikDefaultImageLightningType
        {
            get
            {
                FreepikImageLightningType lightningType;
                Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageLightningType").Value.Value, out lightningType);

                return lightningType;
            }
            set
            {
                GetSetting<PuStringSetting>("FreepikDefaultImageLightningType").Value = ((int)value).ToString();
                Serialize();
            }
        }

        public FreepikImageFramingType FreepikDefaultImageFramingType
        {
            get
            {
                FreepikImageFramingType framingType;
                Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageFramingType").Value.Value, out framingType);

                return framingType;
            }
            set
            {
                GetSetting<PuStringSetting>("FreepikDefaultImageFramingType").Value = ((int)value).ToString();
                Serialize();
            }
        }

        public int TaskPaneMapsWidth
        {
            get
            {
                var taskPaneMapsWidth = GetUserSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH);

                return TryGetIntValue(taskPaneMapsWidth);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH).Value = value.ToString();
                Serialize();
            }
        }

        public bool CompanyTemplatesAsDefaultLibraries
        {
            get
            {
                // This getter goes through GetUserSetting(...).Value.Value, unlike the other
                // bools, which use GetSetting(...).Value. Both paths must find the same registered
                // key.
                return GetUserSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries").Value.Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries").Value = value;
                Serialize();
            }
        }

        public string LibraryTemplatesFavoriteCategory
        {
            get
            {
                return GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value;
            }
            set
            {
                GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value = value;
                Serialize();
            }
        }

        public string DefaultFileTemplatePath
        {
            get
            {
                // An empty string is the registered default and means that no default template
                // path has been chosen.
                return GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value;
            }
            set
            {
                // Calling value.ToString() on a string throws NullReferenceException when value is
                // null, so callers should pass string.Empty to clear the path. The same applies to
                // the two server-related setters below.
                GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value = value.ToString();
                Serialize();
            }
        }

        public string LastDefaultFileTemplatePathFromServer
        {
            get
            {
                return GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER).Value;
            }
            set
            {
                GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER).Value = value.ToString();
                Serialize();
            }
        }

        /// <summary>
        /// The date is stored as text in the long date form; an empty or unreadable stored date
        /// reads as null, and null is stored as an empty string.
        /// </summary>
        public DateTime? LastDefaultFileTemplateDateFromServer
        {
            get
            {
                DateTime dateTime = ZaltaVan.Model.Helpers.DateTimeHelper.Convert(GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value, out bool parsed);
                return parsed ? dateTime : (DateTime?)null;
            }
            set
            {
                GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value = value.HasValue ? ZaltaVan.Model.Helpers.DateTimeHelper.ToLongDate(value.Value) : string.Empty;
                Serialize();
            }
        }

        public bool DisabledCommandsAreHiddenInCommandCenter
        {
            get
            {
                return GetSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER).Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER).Value = value;
                Serialize();
            }
        }

        public bool IncludeMsoCommandsInCommandCenter
        {
            get
            {
                return GetSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER).Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// The registered default is "-1", so callers receive -1 until the user resizes the window
        /// and must treat it as "no stored height".
        /// </summary>
        public int CommandCenterWindowHeight
        {
            get
            {
                var commandCenterHeight = GetUserSetting<PuStringSetting>("CommandCenterHeight");

                return TryGetIntValue(commandCenterHeight);
            }
            set
            {
                GetSetting<PuStringSetting>("CommandCenterHeight").Value = value.ToString();
                Serialize();
            }
        }
        
        /// <summary>
        /// This is always false for Word and is not backed by a stored setting, so it cannot be
        /// changed through the settings.
        /// </summary>
        public bool DisableF1Shortcut
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Every setting registered here is tagged with this type, and SerializeSettings writes
        /// only the settings whose Type matches it. Changing it would move the values out of the
        /// "Word" node.
        /// </summary>
        protected override ZaltaVan.Model.UserSettings.SettingType Type
        {
            get
            {
                return ZaltaVan.Model.UserSettings.SettingType.Word;
            }
        }

        /// <summary>
        /// Each entry gives its key, then two equal PuUserSetting defaults (a pair of values), then
        /// its group label, its display text and Type. Entries with NotLocalizedString.Empty() and
        /// a trailing false are the internal values, meaning layout sizes, search defaults and
        /// template paths. The entries with a translation key and no flag are the ones given a
        /// user-facing label.
        /// </summary>
        protected override void InitializeSlaves()
        {
            AddSetting<PuBooleanSetting>(new PuUserSetting<PuBooleanSetting>(CAN_SHOW_NOTIFICATIONS_AT_STARTUP,
                                                                             new PuBooleanSetting(true),
                                                                             new PuBooleanSetting(true),
                                                                             "Notifications",
                                                                             new TranslationsLocalizedString("SHOW_WORD_NOTIFICATIONS_AT_STARTUP"),
                                                                             Type));

            AddSetting<PuBooleanSetting>(new PuUserSetting<PuBooleanSetting>("OpenTabExplorerAtStartup",
                                                                             new PuBooleanSetting(false),
                                                                             new PuBooleanSetting(false),
                                                                             "Tab Explorer",
                                                                             new TranslationsLocalizedString("OPEN_TAB_EXPLORER_AT_STARTUP"),
                                                                             Type));
            
            AddSetting<PuBooleanSetting>(new PuUserSetting<PuBooleanSetting>("OneLinePerApplication",
                                                                             new PuBooleanSetting(true),
                                                                             new PuBooleanSetting(true),
                                                                             "Tab Explorer",
                                                                             new TranslationsLocalizedString("IN_TAB_EXPLORER_USE_ONE_LINE_PER_APPLICATION"),
                                                                             Type));

            // Pixel sizes are stored as text, "125" here, and read back through TryGetIntValue by
            // the matching property.
            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("TabExplorerHeight",
                                                                           new PuStringSetting("125"),
                                                                           new PuStringSetting("125"),
                                                                           "Tab Explorer",
                                                                           NotLocalizedString.Empty(),
                                                                           Type,
                                                                           false));
            
            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("TaskPaneLibraryWidth",
                                                                           new PuStringSetting("350"),
                                                                           new PuStringSetting("350"),
                                                                           "Library",
                                                                           NotLocalizedString.Empty(),
                                                                           Type,
                                                                           false));

            AddSetting<PuBooleanSetting>(new PuUserSetting<PuBooleanSetting>("OpenTaskPaneLibraryAtStartup",
                                                                             new PuBooleanSetting(false),
                                                                             new PuBooleanSetting(false),
                                                                             "Library",
                                                                             new TranslationsLocalizedString("OPEN_LIBRARY_AT_STARTUP"),
                                                                             Type));
            
            // The default is computed from the enum, so it stays in sync with the property's
            // numeric format. Writing a member name here instead would still parse, but it would
            // differ from what the setter stores.
            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex",
                                                                           new PuStringSetting(((int)PexelPhotoFormat.original).ToString()),
                                                                           new PuStringSetting(((int)PexelPhotoFormat.original).ToString()),
                                                                           "Library",
                                                                           NotLocalizedString.Empty(),
                                                                           Type,
                                                                           false));
            
            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex",
                                                                           new PuStringSetting(((int)PuUnsplashPhotoFormat.raw).ToString()),
                                                                           new PuStringSetting(((int)PuUnsplashPhotoFormat.raw).ToString()),
                                                                           "Library",
                                                                           NotLocalizedString.Empty(),
                                                                           Type,
                                                                           false));

            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("FreepikDefaultImageSizeType",
                                                                           new PuStringSetting(((int)FreepikImageSizeType.Random).ToString()),
                                                                           new PuStringSetting(((int)FreepikImageSizeType.Random).ToString()),
                                                                           "Library",
                                                                           NotLocalizedString.Empty(),
                                                                           Type,
                                                                           false));
            
            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("FreepikDefaultImageStyleType",
                                                                           new PuStringSetting(((int)FreepikImageStyleType.Random).ToString()),
                                                                           new PuStringSetting(((int)FreepikImageStyleType.Random).ToString()),
                                                                           "Library",
                                                                           NotLocalizedString.Empty(),
                                                                           Type,
                                                                           false));
            
            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("FreepikDefaultImageColorType",
                                                                           new PuStringSetting(((int)FreepikImageColorType.Original).ToString()),
                                                                           new PuStringSetting(((int)FreepikImageColorType.Original).ToString()),
                                                                           "Library",
                                                                           NotLocalizedString.Empty(),
                                                                           Type,
                                                                           false));
            
            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("FreepikDefaultImageLightningType",
                                                                           new PuStringSetting(((int)FreepikImageLightningType.Original).ToString()),
                                                                           new PuStringSetting(((int)FreepikImageLightningType.Original).ToString()),
                                                                           "Library",
                                                                           NotLocalizedString.Empty(),
                                                                           Type,
                                                                           false));
            
            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("FreepikDefaultImageFramingType",
                                                                           new PuStringSetting(((int)FreepikImageFramingType.Original).ToString()),
                                                                           new PuStringSetting(((int)FreepikImageFramingType.Original).ToString()),
                                                                           "Library",
                                                                           NotLocalizedString.Empty(),
                                                                           Type,
                                                                           false));
            
            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH,
                                                                           new PuStringSetting("300"),
                                                                           new PuStringSetting("300"),
                                                                           "Maps",
                                                                           NotLocalizedString.Empty(),
                                                                           Type,
                                                                           false));
            
            AddSetting<PuBooleanSetting>(new PuUserSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries",
                                                                             new PuBooleanSetting(false),
                                                                             new PuBooleanSetting(false),
                                                                             "Templates",
                                                                             NotLocalizedString.Empty(),
                                                                             Type,
                                                                             false));

            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY,
                                                                             new PuStringSetting(""),
                                                                             new PuStringSetting(""),
                                                                             "Templates",
                                                                             NotLocalizedString.Empty(),
                                                                             Type,
                                                                             false));

            // "ConfiguredTemplates" and "CompanyTemplates" have no property in this class. They
            // are registered only so that they exist with an empty default and are serialized with
            // the other Word settings.
            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("ConfiguredTemplates",
                                                                          new PuStringSetting(string.Empty),
                                                                          new PuStringSetting(string.Empty),
                                                                          "Configured templates",
                                                                          NotLocalizedString.Empty(),
                                                                          Type,
                                                                          false));


            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH,
                                                                          new PuStringSetting(string.Empty),
                                                                          new PuStringSetting(string.Empty),
                                                                          "Themes",
                                                                          NotLocalizedString.Empty(),
                                                                          Type,
                                                                          false));

            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER,
                                                                          new PuStringSetting(string.Empty),
                                                                          new PuStringSetting(string.Empty),
                                                                          "Themes",
                                                                          NotLocalizedString.Empty(),
                                                                          Type,
                                                                          false));

            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER,
                                                                          new PuStringSetting(string.Empty),
                                                                          new PuStringSetting(string.Empty),
                                                                          "Themes",
                                                                          NotLocalizedString.Empty(),
                                                                          Type,
                                                                          false));
            
            AddSetting<PuBooleanSetting>(new PuUserSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER,
                                                                              new PuBooleanSetting(true),
                                                                              new PuBooleanSetting(true),
                                                                              "General",
                                                                              NotLocalizedString.Empty(),
                                                                              Type,
                                                                              false));

            AddSetting<PuBooleanSetting>(new PuUserSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER,
                                                                              new PuBooleanSetting(true),
                                                                              new PuBooleanSetting(true),
                                                                              "General",
                                                                              NotLocalizedString.Empty(),
                                                                              Type,
                                                                              false));

            // -1 is the "not yet sized" marker that CommandCenterWindowHeight returns until a real
            // height is saved.
            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("CommandCenterHeight",
                                                                          new PuStringSetting("-1"),
                                                                          new PuStringSetting("-1"),
                                                                          "General",
                                                                          NotLocalizedString.Empty(),
                                                                          Type,
                                                                          false));

            AddSetting<PuStringSetting>(new PuUserSetting<PuStringSetting>("CompanyTemplates",
                                                                          new PuStringSetting(string.Empty),
                                                                          new PuStringSetting(string.Empty),
                                                                          "Company templates",
                                                                          NotLocalizedString.Empty(),
                                                                          Type,
                                                                          false));
        }

        /// <summary>
        /// This writes only the settings tagged with this manager's Type. When none of them exist,
        /// no "Word" node is created at all, so an empty group leaves the XML untouched.
        /// </summary>
        protected override void SerializeSlaves(System.Xml.XmlDocument doc, System.Xml.XmlNode userSettingsNode)
        {
            // The Where queries are deferred. Any() and each GetXmlFrom call enumerate them again,
            // so the dictionaries must not change during serialization.
            var boolSettings = UserSettingsBool.Values.Where(s => s.Type == Type);
            var strSettings = UserSettingsStr.Values.Where(s => s.Type == Type);
            var dirSettings = UserSettingsDirectory.Values.Where(s => s.Type == Type);
            var radioSettings = UserSettingsRadio.Values.Where(s => s.Type == Type);
            var comboboxSettings = UserSettingsCombobox.Values.Where(s => s.Type == Type);
            var colorSettings = UserSettingsColor.Values.Where(s => s.Type == Type);

            if (boolSettings.Any() || strSettings.Any() || dirSettings.Any() || radioSettings.Any() || comboboxSettings.Any() || colorSettings.Any())
            {
                // GetOrCreateNode reuses an existing "Word" node, so repeated calls to Serialize
                // do not add duplicate application sections. The writers are then called in a
                // fixed order: bool, directory, string, radio, combobox, color.
                var appNode = GetOrCreateNode(doc, userSettingsNode, "Word");
                GetXmlFromBoolList(boolSettings, doc, appNode);
                GetXmlFromDirectoryList(dirSettings, doc, appNode);
                GetXmlFromStrList(strSettings, doc, appNode);
                GetXmlFromRadioList(radioSettings, doc, appNode);
                GetXmlFromComboboxList(comboboxSettings, doc, appNode);
                GetXmlFromColorList(colorSettings, doc, appNode);
            }
        }
    }
}
