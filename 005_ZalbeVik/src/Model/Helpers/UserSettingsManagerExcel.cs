/*
 * Stores the Excel-side user preferences in the settings store inherited from UserSettingsManager
 * and exposes them as typed properties for the several settings interfaces the class implements.
 * InitializeSlaves registers each setting under a string key, tagged with SettingType.Excel, with
 * a default value and a label. Each property reads the stored value back by that same key and
 * turns text into an int, an enum or a date where needed. Every setter writes its new value and
 * then calls Serialize at once. SerializeSlaves writes all settings tagged with this Type under
 * one "Excel" XML node.
 */
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Properties;
using System;
using PuTranslations.Properties;
using PuCommon.Model.Localization;
using ZaltaVan.Model.FileTemplates;
using System.Linq;
using ZaltaVan.Model.Library.Pictures.Freepik.Parameters;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using System.Xml;
using ZalbeVik.Model.UserSettings;

namespace ZalbeVik.Model.Helpers
{
    /// <summary>
    /// One object serves all the listed interfaces, so each of them reads and writes the same
    /// stored values. A property only works for a key that InitializeSlaves has registered under
    /// the same string.
    /// </summary>
    internal class UserSettingsManagerExcel : UserSettingsManager, IUserSettingsManagerExcel, ITabExplorerSettings, ITaskPaneLibrarySettings, ICompanyTemplatesSettings, IServerManagerExcelSettings, IPointerColorManager, IFileTemplatesSettings
    {
        /// <summary>
        /// Each constant is used both when the setting is registered in InitializeSlaves and when a
        /// property looks it up. Changing the string changes the stored key in both places
        /// together.
        /// </summary>
        private const string CAN_SHOW_HINTS = "CanShowStartupHints";
        private const string SHOULD_USE_INTELLISENSE = "ShouldUseIntellisense";
        private const string TASK_PANE_MAPS_WIDTH = "TaskPaneDataMapsWidth";
        private const string DISABLE_F1_SHORTCUT = "DisableF1Shortcut";
        private const string LIBRARY_TEMPLATES_FAVORITE_CATEGORY = "LibraryTemplatesFavoriteCategory";
        private const string TASK_PANE_MEKKO_CHART_WIDTH = "TaskPaneMekkoChartWidth";
        private const string TASK_PANE_SANKEY_CHART_WIDTH = "TaskPaneSankeyChartWidth";
        private const string TASK_PANE_WATERFALL_CHART_WIDTH = "TaskPaneWaterfallChartWidth";
        private const string TASK_PANE_TORNADO_CHART_WIDTH = "TaskPaneTornadoChartWidth";
        private const string IS_POINTER_ACTIVE = "IsPointerActive";
        private const string POINTER_COLOR = "PointerColor";
        private const string IS_AUTO_FIT_ACTIVE = "IsAutoFitActive";
        private const string IS_CALENDAR_ACTIVE = "IsCalendarActive";
        private const string DEFAULT_FILE_TEMPLATE_PATH = "DefaultFileTemplatePath";
        private const string LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER = "LastDefaultFileTemplatePathFromServer";
        private const string LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER = "LastDefaultFileTemplateDateFromServer";
        /// <summary>
        /// The stored key text differs from the constant's name. The property and the registration
        /// both go through the constant, so only the text decides which stored value is read.
        /// </summary>
        private const string DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER = "DisabledCommandsAreHiddenInFindView";
        private const string INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER = "IncludeMsoCommandsInCommandCenter";

        /// <summary>
        /// Initialize runs only after the base constructor has finished, so everything the base
        /// class sets up is ready before this class's own setup starts.
        /// </summary>
        public UserSettingsManagerExcel() : base()
        {
            Initialize();
        }

        #region Public Methods

        /// <summary>
        /// This property is read-only here. CanShowNotificationsAtStartup further down reads the
        /// same key, so the two values can never differ.
        /// </summary>
        public bool CanShowHints { get { return GetSetting<PuBooleanSetting>(CAN_SHOW_HINTS).Value; } }

        /// <summary>
        /// Like every setter in this class, this one updates the in-memory value first and then
        /// serializes. Assigning several properties in a row therefore serializes once per
        /// assignment.
        /// </summary>
        public bool ShouldUseIntellisense
        {
            get { return GetSetting<PuBooleanSetting>(SHOULD_USE_INTELLISENSE).Value; }
            set
            {
                GetSetting<PuBooleanSetting>(SHOULD_USE_INTELLISENSE).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// This property is read-only here, so this class offers no way to change the value.
        /// </summary>
        public bool DisableF1Shortcut { get { return GetSetting<PuBooleanSetting>(DISABLE_F1_SHORTCUT).Value; } }

        /// <summary>
        /// Setting keys given as inline literals, like this one, must match the literal passed to
        /// AddSetting in InitializeSlaves character for character.
        /// </summary>
        public bool OpenTabExplorerAtStartup
        {
            get { return GetSetting<PuBooleanSetting>("OpenTabExplorerAtStartup").Value; }
            set
            {
                GetSetting<PuBooleanSetting>("OpenTabExplorerAtStartup").Value = value;
                Serialize();
            }
        }

        public bool OneLinePerApplication
        {
            get { return GetSetting<PuBooleanSetting>("OneLinePerApplication").Value; }
            set
            {
                GetSetting<PuBooleanSetting>("OneLinePerApplication").Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// The height is stored as text in a string setting. The getter turns that text back into
        /// an int through TryGetIntValue, and the default text is "125".
        /// </summary>
        public int TabExplorerHeight
        {
            get
            {
                // This getter goes through GetUserSetting and not GetSetting. The wrapper it
                // returns is handed whole to TryGetIntValue.
                var setting = GetUserSetting<PuStringSetting>("TabExplorerHeight");
                return TryGetIntValue(setting);
            }
            set
            {
                // The int is stored as its decimal text, so a height of 140 is written as "140"
                // and read back as 140.
                GetSetting<PuStringSetting>("TabExplorerHeight").Value = value.ToString();
                Serialize();
            }
        }

        /// <summary>
        /// Stored as text in the same way as TabExplorerHeight, with a default of "350".
        /// </summary>
        public int TaskPaneLibraryWidth
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>("TaskPaneLibraryWidth");
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>("TaskPaneLibraryWidth").Value = value.ToString();
                Serialize();
            }
        }

        public bool OpenTaskPaneLibraryAtStartup
        {
            get { return GetSetting<PuBooleanSetting>("OpenTaskPaneLibraryAtStartup").Value; }
            set
            {
                GetSetting<PuBooleanSetting>("OpenTaskPaneLibraryAtStartup").Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// Stored as numeric text with a default of "300". The getter converts it through
        /// TryGetIntValue.
        /// </summary>
        public int TaskPaneMapsWidth
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH).Value = value.ToString();
                Serialize();
            }
        }

        /// <summary>
        /// GetUserSetting returns a wrapper whose Value is the PuBooleanSetting, so the plain bool
        /// sits one level deeper, at Value.Value.
        /// </summary>
        public bool CompanyTemplatesAsDefaultLibraries
        {
            get
            {
                var setting = GetUserSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries");
                return setting.Value.Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries").Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// The default is an empty string. The getter returns the stored text unchanged.
        /// </summary>
        public string LibraryTemplatesFavoriteCategory
        {
            get { return GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value; }
            set
            {
                GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// The four chart pane widths below work the same way. Each has its own key and a default
        /// of "300", and each is converted through TryGetIntValue.
        /// </summary>
        public int TaskPaneMekkoChartWidth
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(TASK_PANE_MEKKO_CHART_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_MEKKO_CHART_WIDTH).Value = value.ToString();
                Serialize();
            }
        }

        public int TaskPaneSankeyChartWidth
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(TASK_PANE_SANKEY_CHART_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_SANKEY_CHART_WIDTH).Value = value.ToString();
                Serialize();
            }
        }

        public int TaskPaneWaterfallChartWidth
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(TASK_PANE_WATERFALL_CHART_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_WATERFALL_CHART_WIDTH).Value = value.ToString();
                Serialize();
            }
        }

        public int TaskPaneTornadoChartWidth
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(TASK_PANE_TORNADO_CHART_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_TORNADO_CHART_WIDTH).Value = value.ToString();
                Serialize();
            }
        }

        /// <summary>
        /// The value is read through the GetUserSetting wrapper, as in
        /// CompanyTemplatesAsDefaultLibraries, and the default is false.
        /// </summary>
        public bool IsPointerActive
        {
            get
            {
                var setting = GetUserSetting<PuBooleanSetting>(IS_POINTER_ACTIVE);
                return setting.Value.Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>(IS_POINTER_ACTIVE).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// The color is a PuColorSetting but is read and written as its string form, "#C8C8C8" by
        /// default. Both accessors go through a cast to PuStringSetting to reach that text.
        /// </summary>
        public string PointerColor
        {
            get
            {
                var setting = GetUserSetting<PuColorSetting>(POINTER_COLOR);
                return ((PuStringSetting)setting.Value).Value;
            }
            // The setter casts the result of GetSetting<PuColorSetting> to PuStringSetting and
            // assigns the text, then serializes like every other setter.
            set
            {
                ((PuStringSetting)GetSetting<PuColorSetting>(POINTER_COLOR)).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// IsAutoFitActive and IsCalendarActive follow the same pattern as IsPointerActive. Each
        /// reads through the wrapper, defaults to false and serializes on every assignment.
        /// </summary>
        public bool IsAutoFitActive
        {
            get
            {
                var setting = GetUserSetting<PuBooleanSetting>(IS_AUTO_FIT_ACTIVE);
                return setting.Value.Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>(IS_AUTO_FIT_ACTIVE).Value = value;
                Serialize();
            }
        }
        public bool IsCalendarActive
        {
            get
            {
                var setting = GetUserSetting<PuBooleanSetting>(IS_CALENDAR_ACTIVE);
                return setting.Value.Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>(IS_CALENDAR_ACTIVE).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// The default is an empty string. The setter stores the text it is given.
        /// </summary>
        public string DefaultFileTemplatePath
        {
            get { return GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value; }
            set
            {
                GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value = value.ToString();
                Serialize();
            }
        }

        /// <summary>
        /// This value is stored and read back as plain text under its own key. It is kept apart
        /// from DefaultFileTemplatePath.
        /// </summary>
        public string LastDefaultFileTemplatePathFromServer
        {
            get { return GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER).Value; }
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
                // Whether a value comes back is decided only by the parsed flag from
                // DateTimeHelper.Convert. The dateTime value is used only when that flag is true.
                DateTime dateTime = DateTimeHelper.Convert(GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value, out bool parsed);
                // The cast to DateTime? lets both branches of the conditional share the nullable
                // type.
                return parsed ? dateTime : (DateTime?)null;
            }
            set
            {
                // Writing the value with DateTimeHelper.ToLongDate keeps the stored text in a form
                // the getter is meant to read back through DateTimeHelper.Convert.
                GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value = value.HasValue ? DateTimeHelper.ToLongDate(value.Value) : string.Empty;
                Serialize();
            }
        }

        /// <summary>
        /// The startup notifications follow the same stored setting as the startup hints.
        /// </summary>
        public bool CanShowNotificationsAtStartup { get { return GetSetting<PuBooleanSetting>(CAN_SHOW_HINTS).Value; } }

        /// <summary>
        /// The default is true. The stored key text differs from the property name, but the
        /// constant ties the property to the right entry.
        /// </summary>
        public bool DisabledCommandsAreHiddenInCommandCenter
        {
            get { return GetSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER).Value; }
            set
            {
                GetSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// The default is true, and the value is stored as a PuBooleanSetting under its own
        /// constant key.
        /// </summary>
        public bool IncludeMsoCommandsInCommandCenter
        {
            get { return GetSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER).Value; }
            set
            {
                GetSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// -1 until the user resizes the window: no stored height.
        /// </summary>
        public int CommandCenterWindowHeight
        {
            // The value is stored as text under the key "CommandCenterHeight" and converted
            // through TryGetIntValue, like the pane widths above.
            get { return TryGetIntValue(GetUserSetting<PuStringSetting>("CommandCenterHeight")); }
            set
            {
                GetSetting<PuStringSetting>("CommandCenterHeight").Value = value.ToString();
                Serialize();
            }
        }

        /// <summary>
        /// An enum value is stored as the decimal text of its underlying int. The getter parses it
        /// back with Enum.TryParse, which accepts numeric text as well as member names. If parsing
        /// fails, the out value is the enum's zero value. For example, a member whose int is 3 is
        /// written as "3" and read back as that same member.
        /// </summary>
        public PexelPhotoFormat PexelsDefaultPhotoFormatType
        {
            get
            {
                // The result of TryParse is ignored. Unparsable text, such as an empty string,
                // yields default(PexelPhotoFormat) and raises no error.
                Enum.TryParse(GetUserSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex").Value.Value, out PexelPhotoFormat value);
                return value;
            }
            set
            {
                // The cast to int stores the number and not the member name. Renumbering the enum
                // members would therefore change how stored values are read back.
                GetSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex").Value = ((int)value).ToString();
                Serialize();
            }
        }

        /// <summary>
        /// This works the same way as PexelsDefaultPhotoFormatType. Its default, registered in
        /// InitializeSlaves, is default(PuUnsplashPhotoFormat), the zero value.
        /// </summary>
        public PuUnsplashPhotoFormat UnsplashDefaultPhotoFormatType
        {
            get
            {
                Enum.TryParse(GetUserSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex").Value.Value, out PuUnsplashPhotoFormat value);
                return value;
            }
            set
            {
                GetSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex").Value = ((int)value).ToString();
                Serialize();
            }
        }

        /// <summary>
        /// The five Freepik properties all use the same integer-text round trip. Each one defaults
        /// to the int value of its enum's None member.
        /// </summary>
        public FreepikImageSizeType FreepikDefaultImageSizeType
        {
            get
            {
                Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageSizeType").Value.Value, out FreepikImageSizeType value);
                return value;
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
                Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageStyleType").Value.Value, out FreepikImageStyleType value);
                return value;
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
                Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageColorType").Value.Value, out FreepikImageColorType value);
                return value;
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
                Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageLightningType").Value.Value, out FreepikImageLightningType value);
                return value;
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
                Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageFramingType").Value.Value, out FreepikImageFramingType value);
                return value;
            }
            set
            {
                GetSetting<PuStringSetting>("FreepikDefaultImageFramingType").Value = ((int)value).ToString();
                Serialize();
            }
        }
        #endregion //Public Methods

        #region Protected methods

        /// <summary>
        /// This value tags every setting registered in InitializeSlaves. SerializeSlaves uses it
        /// again to pick out only those settings.
        /// </summary>
        protected override SettingType Type { get { return SettingType.Excel; } }

        /// <summary>
        /// Each AddSetting call passes the key, two values of the setting's type, a text shared by
        /// related settings, a label and Type. Some calls add further flags. In this class both
        /// values are always equal.
        /// </summary>
        protected override void InitializeSlaves()
        {
            // The value registered under this key is also the one returned by
            // CanShowNotificationsAtStartup.
            AddSetting(new PuUserSetting<PuBooleanSetting>(CAN_SHOW_HINTS,
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "Notifications",
                new TranslationsLocalizedString(nameof(Translations.SHOW_EXCEL_HINTS_AT_STARTUP)),
                Type,
                true,
                false,
                false));

            AddSetting(new PuUserSetting<PuBooleanSetting>(SHOULD_USE_INTELLISENSE,
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "User Defined Function",
                new TranslationsLocalizedString(nameof(Translations.LOAD_INTELLISENSE_TO_SHOW_TOOLTIPS_IN_ADVANCED_FUNCTIONS)),
                Type,
                true,
                false,
                false));

            AddSetting(new PuUserSetting<PuBooleanSetting>("OpenTabExplorerAtStartup",
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Tab Explorer",
                new TranslationsLocalizedString(nameof(Translations.OPEN_TAB_EXPLORER_AT_STARTUP)),
                Type,
                true,
                false,
                false));

            AddSetting(new PuUserSetting<PuBooleanSetting>("OneLinePerApplication",
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "Tab Explorer",
                new TranslationsLocalizedString(nameof(Translations.IN_TAB_EXPLORER_USE_ONE_LINE_PER_APPLICATION)),
                Type,
                true,
                false,
                false));

            // Sizes are registered as string settings holding numeric text. The int properties
            // above depend on that text being parsable.
            AddSetting(new PuUserSetting<PuStringSetting>("TabExplorerHeight",
                new PuStringSetting("125"),
                new PuStringSetting("125"),
                "Tab Explorer",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>("TaskPaneLibraryWidth",
                new PuStringSetting("350"),
                new PuStringSetting("350"),
                "Library",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH,
                new PuStringSetting("300"),
                new PuStringSetting("300"),
                "Maps",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuBooleanSetting>("OpenTaskPaneLibraryAtStartup",
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Library",
                new TranslationsLocalizedString(nameof(Translations.OPEN_LIBRARY_AT_STARTUP)),
                Type,
                true,
                false,
                false));

            AddSetting(new PuUserSetting<PuBooleanSetting>(DISABLE_F1_SHORTCUT,
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Shortcuts",
                new TranslationsLocalizedString(nameof(Translations.DISABLE_F1_SHORTCUT_CHANGES_WILL_APPLY_AFTER_RESTART)),
                Type,
                true,
                false,
                false));

            AddSetting(new PuUserSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries",
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Templates",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY,
                new PuStringSetting(""),
                new PuStringSetting(""),
                "Templates",
                NotLocalizedString.Empty(),
                Type,
                true));

            // No property in this class reads or writes this key. It is still registered with
            // Type, so SerializeSlaves writes it out along with the rest.
            AddSetting(new PuUserSetting<PuStringSetting>("ConfiguredTemplates",
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Configured templates",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>(TASK_PANE_MEKKO_CHART_WIDTH,
                new PuStringSetting("300"),
                new PuStringSetting("300"),
                "Charts",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>(TASK_PANE_SANKEY_CHART_WIDTH,
                new PuStringSetting("300"),
                new PuStringSetting("300"),
                "Charts",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>(TASK_PANE_WATERFALL_CHART_WIDTH,
                new PuStringSetting("300"),
                new PuStringSetting("300"),
                "Charts",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>(TASK_PANE_TORNADO_CHART_WIDTH,
                new PuStringSetting("300"),
                new PuStringSetting("300"),
                "Charts",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuBooleanSetting>(IS_POINTER_ACTIVE,
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Preferences",
                NotLocalizedString.Empty(),
                Type,
                true));

            // This is the only setting here registered as a PuColorSetting, and its call passes no
            // trailing flags after Type.
            AddSetting(new PuUserSetting<PuColorSetting>(POINTER_COLOR,
                new PuColorSetting("#C8C8C8"),
                new PuColorSetting("#C8C8C8"),
                "Preferences",
                new TranslationsLocalizedString(nameof(Translations.POINTER_COLOR)),
                Type));

            AddSetting(new PuUserSetting<PuBooleanSetting>(IS_AUTO_FIT_ACTIVE,
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Preferences",
                NotLocalizedString.Empty(),
                Type,
                true));
            AddSetting(new PuUserSetting<PuBooleanSetting>(IS_CALENDAR_ACTIVE,
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Preferences",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH,
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Themes",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER,
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Themes",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER,
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Themes",
                NotLocalizedString.Empty(),
                Type,
                true));
            AddSetting(new PuUserSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER,
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "General",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER,
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "General",
                NotLocalizedString.Empty(),
                Type,
                true));

            // The default text "-1" is what CommandCenterWindowHeight returns until a height is
            // assigned.
            AddSetting(new PuUserSetting<PuStringSetting>("CommandCenterHeight",
                new PuStringSetting("-1"),
                new PuStringSetting("-1"),
                "General",
                NotLocalizedString.Empty(),
                Type,
                true));

            // The enum default is stored as the decimal text of its int value. This matches the
            // form the property setters write, so Enum.TryParse can read either one back.
            AddSetting(new PuUserSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex",
                new PuStringSetting(((int)PexelPhotoFormat.Original).ToString()),
                new PuStringSetting(((int)PexelPhotoFormat.Original).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type,
                true));

            // default(PuUnsplashPhotoFormat) is the enum's zero value. Stored as text, that is
            // "0".
            AddSetting(new PuUserSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex",
                new PuStringSetting(((int)default(PuUnsplashPhotoFormat)).ToString()),
                new PuStringSetting(((int)default(PuUnsplashPhotoFormat)).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type,
                true));

            // The five Freepik entries follow one pattern. Each key matches its property's
            // literal, and each default is its enum's None member stored as int text.
            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageSizeType",
                new PuStringSetting(((int)FreepikImageSizeType.None).ToString()),
                new PuStringSetting(((int)FreepikImageSizeType.None).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageStyleType",
                new PuStringSetting(((int)FreepikImageStyleType.None).ToString()),
                new PuStringSetting(((int)FreepikImageStyleType.None).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageColorType",
                new PuStringSetting(((int)FreepikImageColorType.None).ToString()),
                new PuStringSetting(((int)FreepikImageColorType.None).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageLightningType",
                new PuStringSetting(((int)FreepikImageLightningType.None).ToString()),
                new PuStringSetting(((int)FreepikImageLightningType.None).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type,
                true));

            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageFramingType",
                new PuStringSetting(((int)FreepikImageFramingType.None).ToString()),
                new PuStringSetting(((int)FreepikImageFramingType.None).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type,
                true));

        }


        /// <summary>
        /// Writes only this class's settings: those whose Type equals SettingType.Excel. They are
        /// placed under one child node named "Excel" of the given user settings node.
        /// </summary>
        protected override void SerializeSlaves(XmlDocument doc, XmlNode userSettingsNode)
        {
            // These six queries are lazy. Each one is run once by Any in the check below and again
            // when passed to its GetXmlFrom call.
            var settingsBool = UserSettingsBool.Values.Where(s => s.Type == Type);
            var settingsStr = UserSettingsStr.Values.Where(s => s.Type == Type);
            var settingsDirectory = UserSettingsDirectory.Values.Where(s => s.Type == Type);
            var settingsRadios = UserSettingsRadio.Values.Where(s => s.Type == Type);
            var settingsCombobox = UserSettingsCombobox.Values.Where(s => s.Type == Type);
            var settingsColors = UserSettingsColor.Values.Where(s => s.Type == Type);

            // The "Excel" node is fetched or created only when at least one of the six collections
            // holds a setting of this Type, so no empty node is added.
            if (settingsBool.Any() || settingsStr.Any() || settingsDirectory.Any() || settingsRadios.Any() ||
                settingsCombobox.Any() || settingsColors.Any())
            {
                // GetOrCreateNode is called with the name "Excel" under userSettingsNode. The six
                // lists that follow are all written into the node it returns.
                var currentNode = GetOrCreateNode(doc, userSettingsNode, "Excel");

                // The lists are written in a fixed order: booleans, directories, strings, radios,
                // comboboxes, then colors.
                GetXmlFromBoolList(settingsBool, doc, currentNode);
                GetXmlFromDirectoryList(settingsDirectory, doc, currentNode);
                GetXmlFromStrList(settingsStr, doc, currentNode);
                GetXmlFromRadioList(settingsRadios, doc, currentNode);
                GetXmlFromComboboxList(settingsCombobox, doc, currentNode);
                GetXmlFromColorList(settingsColors, doc, currentNode);
            }
        }
        #endregion //Protected methods

    }
}
