using NotLocalizedString = ZaltaVan.Model.FileTemplates.NotLocalizedString;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.Library.Pictures.Freepik.Parameters;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.License;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.ViewModels.Library.Pictures.Unsplash;
using PuCommon.Model.Actions;
using PuCommon.Model.DateAndTime;
using PuCommon.Model.Helpers;
using PuCommon.Model.Localization;
using PuCommon.Model.Logging;
using PuCommon.Model.Versions.Office.PU;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.TableOfContent;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.Model.UserSettings
{
    /// <summary>
    /// PowerPoint-specific user settings. Each public property reads one registered setting, and
    /// each setter writes the new value and saves the whole settings file straight away.
    /// </summary>
    internal class UserSettingsManagerPpt : UserSettingsManager, IUserSettingsManagerPpt
    {
        private static readonly string DefaultAgendaLevelList = AgendaHelper.DefaultAgendaLevelList;
        /// <summary>
        /// Language ids joined with XmlImportExport.ListSeparator. Used both as the registered
        /// default and as the value written when an empty list is assigned to ChosenLanguagesIds.
        /// </summary>
        private static readonly string DefaultLanguagesList = $"msoLanguageIDEnglishUS{XmlImportExport.ListSeparator}msoLanguageIDEnglishUK{XmlImportExport.ListSeparator}msoLanguageIDFrench{XmlImportExport.ListSeparator}msoLanguageIDSpanish{XmlImportExport.ListSeparator}msoLanguageIDGerman{XmlImportExport.ListSeparator}msoLanguageIDItalian{XmlImportExport.ListSeparator}msoLanguageIDDutch{XmlImportExport.ListSeparator}msoLanguageIDSwedish{XmlImportExport.ListSeparator}msoLanguageIDDanish";

        /// <summary>
        /// Default task pane widths per interface language, keyed by the exact setting ids used in
        /// InitializeSlaves. ChangeDefaultPaneWidths indexes this table directly, so every id it
        /// passes must be a key here, or the lookup throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, string>> _paneWidthsPerLanguage = new Dictionary<string, Dictionary<string, string>>
        {
            { "TaskPaneCleanManagerWidth", new Dictionary<string, string> { { "en-us", "420" }, { "de-de", "475" }, { "fr-fr", "470" }, { "es-es", "470" }, } },
            { "TaskPaneDataMapsWidth", new Dictionary<string, string> { { "en-us", "300" }, { "de-de", "320" }, { "fr-fr", "320" }, { "es-es", "320" }, } },
            { "TaskPaneAgendaWidth", new Dictionary<string, string> { { "en-us", "380" }, { "de-de", "400" }, { "fr-fr", "395" }, { "es-es", "400" }, } },
            { "TaskPaneLibraryWidth", new Dictionary<string, string> { { "en-us", "385" }, { "de-de", "385" }, { "fr-fr", "385" }, { "es-es", "385" }, } },
            { "TaskPaneLinkManagerWidth", new Dictionary<string, string> { { "en-us", "465" }, { "de-de", "465" }, { "fr-fr", "465" }, { "es-es", "465" }, } },
        };

        private const string CAN_SHOW_NOTIFICATIONS_AT_STARTUP = "CanShowStartupHints";
        private const string IS_POWER_USER_DEFAULT_TAB = "IsPowerUserDefaultTab";
        private const string STICKY_NOTES_INSERTION_POSITION = "StickyNotesInsertionPosition";
        private const string IS_STICKY_NOTES_ON_THE_OUTSIDE = "IsStickyNotesOnTheOutside";
        private const string IS_STICKY_NOTES_ON_THE_INSIDE = "IsStickyNotesOnTheInside";
        private const string STAMPS_PERCENTAGE_WIDTH_ID = "StampsPercentageWidth";
        private const string STAMPS_PERCENTAGE_HEIGHT_ID = "StampsPercentageHeight";
        private const string LANGUAGES_MY_LIST = "LanguagesMyList";
        private const string AGENDA_LEVELS = "AgendaLevels";
        private const string AGENDA_TABLE_OF_CONTENT_STYLE_TYPE = "AgendaTableOfContentStyleType";
        private const string TASK_PANE_AGENDA_WIDTH = "TaskPaneAgendaWidth";
        private const string TASK_PANE_MAPS_WIDTH = "TaskPaneDataMapsWidth";
        private const string TASK_PANE_CLEAN_MANAGER_WIDTH = "TaskPaneCleanManagerWidth";
        private const string TASK_PANE_LINK_MANAGER_WIDTH = "TaskPaneLinkManagerWidth";
        private const string TOMBSTONES_MULTI_INSERTION = "TombstonesMultiInsertion";
        private const string TOMBSTONES_DEFAULT_LAYOUT = "TombstonesDefaultLayout";
        private const string LIBRARY_TEMPLATES_FAVORITE_CATEGORY = "LibraryTemplatesFavoriteCategory";
        private const string TOMBSTONES_SORT_BY_FILTER_NAME = "TombstonesSortByFilterName";
        private const string TOMBSTONES_SORT_BY_SORT_TYPE = "TombstonesSortBySortType";
        private const string TEMPLATES_SORT_BY = "TemplatesSortBy";
        private const string ADD_COMMERCIAL_SLIDE_NOTES = "AddCommercialSlideNotes";
        private const string ORGANIZE_MARGIN_LEFT = "OrganizeMarginLeft";
        private const string ORGANIZE_MARGIN_RIGHT = "OrganizeMarginRight";
        private const string ORGANIZE_MARGIN_TOP = "OrganizeMarginTop";
        private const string ORGANIZE_MARGIN_BOTTOM = "OrganizeMarginBottom";
        private const string ORGANIZE_ROWS_SPACING = "OrganizeRowsSpacing";
        private const string ORGANIZE_COLUMNS_SPACING = "OrganizeColumnsSpacing";
        private const string ORGANIZE_SHOULD_LOCK_ROWS_AND_COLUMNS_SPACING = "OrganizeShouldLockRowsAndColumnsSpacing";
        private const string ORGANIZE_CAN_HAVE_INCOMPLETE_ROWS = "OrganizeCanHaveIncompleteRows";
        private const string ORGANIZE_CAN_SHOW_TOOLBAR = "OrganizeCanShowToolbar";
        private const string DEFAULT_FILE_TEMPLATE_PATH = "DefaultFileTemplatePath";
        private const string LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER = "LastDefaultFileTemplatePathFromServer";
        private const string LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER = "LastDefaultFileTemplateDateFromServer";
        private const string START_SCREEN_BEHAVIOR = "StartScreenBehavior";
        private const string HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE = "HideStartScreenWhenDefaultThemeIsActive";
        private const string FOLLOW_OFFICE_STARTUP_OPTIONS = "FollowOfficeStartupOptions";
        private const string SHOULD_AUTOMATICALLY_HIDE_SECONDARY_BUTTONS = "ShouldAutomaticallyHideSecondaryButtons";
        private const string DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER = "DisabledCommandsAreHiddenInCommandCenter";
        private const string INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER = "IncludeMsoCommandsInFindView";
        private const string DISABLE_F1_SHORTCUT = "DisableF1Shortcut";
        private const string SLOW_WORKBOOK_RANGE_NAMES_DELETION = "SlowWorkbookRangeNamesDeletion";

        /// <summary>
        /// The base constructor runs first; Initialize then registers the settings below, so no
        /// property may be read before it returns.
        /// </summary>
        public UserSettingsManagerPpt(IVersionManager versionManager)
            : base()
        {
            Initialize();
        }
        protected override SettingType Type { get { return SettingType.PowerPoint; } }

        public bool IsPowerUserDefaultTab
        {
            get { return GetSetting<PuBooleanSetting>(IS_POWER_USER_DEFAULT_TAB).Value; }
            set
            {
                GetSetting<PuBooleanSetting>(IS_POWER_USER_DEFAULT_TAB).Value = value;
                Serialize();
            }
        }
        public bool CanShowNotificationsAtStartup { get { return GetSetting<PuBooleanSetting>(CAN_SHOW_NOTIFICATIONS_AT_STARTUP).Value; } }
        private PuRadioSetting StickyNotesInsertionPosition { get { return GetSetting<PuRadioSetting>(STICKY_NOTES_INSERTION_POSITION); } }
        /// <summary>
        /// The sticky-note position is a radio group of two booleans, and this reads only the
        /// "inside" option; "outside" is the other option of the same group.
        /// </summary>
        public bool IsStickyNotesOnTheInside { get { return StickyNotesInsertionPosition.GetBooleanSetting(GetId(IS_STICKY_NOTES_ON_THE_INSIDE, Type)).Value.Value; } }
        public bool AddCommercialSlideNotes { get { return GetSetting<PuBooleanSetting>(ADD_COMMERCIAL_SLIDE_NOTES).Value; } }
        public int StampsPercentageWidth
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(STAMPS_PERCENTAGE_WIDTH_ID);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(STAMPS_PERCENTAGE_WIDTH_ID).Value = value.ToString();
                Serialize();
            }
        }
        public int StampsPercentageHeight
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(STAMPS_PERCENTAGE_HEIGHT_ID);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(STAMPS_PERCENTAGE_HEIGHT_ID).Value = value.ToString();
                Serialize();
            }
        }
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
        public int TabExplorerHeight
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>("TabExplorerHeight");
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>("TabExplorerHeight").Value = value.ToString();
                Serialize();
            }
        }
        public int TaskPaneLibraryWidth
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>("TaskPaneLibraryWidth");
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
        public PexelPhotoFormat PexelsDefaultPhotoFormatType
        {
            get
            {
                PexelPhotoFormat value;
                // Enum.TryParse accepts the numeric string the setter stores. If parsing fails,
                // the out value is the enum's zero value rather than the registered default.
                System.Enum.TryParse(GetUserSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex").Value.Value, out value);
                return value;
            }
            set
            {
                // Stored as the enum's integer, not its name, so renumbering the enum changes what
                // saved files mean.
                GetSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex").Value = ((int)value).ToString();
                Serialize();
            }
        }
        public PuUnsplashPhotoFormat UnsplashDefaultPhotoFormatType
        {
            get
            {
                PuUnsplashPhotoFormat value;
                System.Enum.TryParse(GetUserSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex").Value.Value, out value);
                return value;
            }
            set
            {
                GetSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex").Value = ((int)value).ToString();
                Serialize();
            }
        }
        public FreepikImageSizeType FreepikDefaultImageSizeType
        {
            get
            {
                FreepikImageSizeType value;
                System.Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageSizeType").Value.Value, out value);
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
                FreepikImageStyleType value;
                System.Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageStyleType").Value.Value, out value);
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
                FreepikImageColorType value;
                System.Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageColorType").Value.Value, out value);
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
                FreepikImageLightningType value;
                System.Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageLightningType").Value.Value, out value);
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
                FreepikImageFramingType value;
                System.Enum.TryParse(GetUserSetting<PuStringSetting>("FreepikDefaultImageFramingType").Value.Value, out value);
                return value;
            }
            set
            {
                GetSetting<PuStringSetting>("FreepikDefaultImageFramingType").Value = ((int)value).ToString();
                Serialize();
            }
        }
        public int TaskPaneAgendaWidth
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(TASK_PANE_AGENDA_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_AGENDA_WIDTH).Value = value.ToString();
                Serialize();
            }
        }
        public int TaskPaneMapsWidth
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH).Value = value.ToString();
                Serialize();
            }
        }
        public int TaskPaneCleanManagerWidth
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(TASK_PANE_CLEAN_MANAGER_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_CLEAN_MANAGER_WIDTH).Value = value.ToString();
                Serialize();
            }
        }
        public int TaskPaneLinkManagerWidth
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(TASK_PANE_LINK_MANAGER_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_LINK_MANAGER_WIDTH).Value = value.ToString();
                Serialize();
            }
        }
        public string TombstonesDefaultLayout
        {
            get { return GetUserSetting<PuStringSetting>(TOMBSTONES_DEFAULT_LAYOUT).Value.Value; }
            set
            {
                GetSetting<PuStringSetting>(TOMBSTONES_DEFAULT_LAYOUT).Value = value;
                Serialize();
            }
        }
        public bool TombstonesMultiInsertion
        {
            get { return GetSetting<PuBooleanSetting>(TOMBSTONES_MULTI_INSERTION).Value; }
            set
            {
                GetSetting<PuBooleanSetting>(TOMBSTONES_MULTI_INSERTION).Value = value;
                Serialize();
            }
        }
        public bool CompanyTemplatesAsDefaultLibraries
        {
            get { return GetUserSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries").Value.Value; }
            set
            {
                GetSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries").Value = value;
                Serialize();
            }
        }
        public string LibraryTemplatesFavoriteCategory
        {
            get { return GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value; }
            set
            {
                GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value = value;
                Serialize();
            }
        }
        public string TombstonesSortByFilterName
        {
            get { return GetSetting<PuStringSetting>(TOMBSTONES_SORT_BY_FILTER_NAME).Value; }
            set
            {
                GetSetting<PuStringSetting>(TOMBSTONES_SORT_BY_FILTER_NAME).Value = value;
                Serialize();
            }
        }
        public FilterSortType TombstonesSortBySortType
        {
            get
            {
                FilterSortType value;
                System.Enum.TryParse(GetUserSetting<PuStringSetting>(TOMBSTONES_SORT_BY_SORT_TYPE).Value.Value, out value);
                return value;
            }
            set
            {
                GetSetting<PuStringSetting>(TOMBSTONES_SORT_BY_SORT_TYPE).Value = ((int)value).ToString();
                Serialize();
            }
        }
        public List<FilterSortByNamespace> TemplatesSortBy
        {
            get { return TryGetList<FilterSortByNamespace>(GetUserSetting<PuStringSetting>(TEMPLATES_SORT_BY)); }
            set
            {
                GetSetting<PuStringSetting>(TEMPLATES_SORT_BY).Value = GetListToStr(value);
                Serialize();
            }
        }
        public int OrganizeMarginLeft
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(ORGANIZE_MARGIN_LEFT);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(ORGANIZE_MARGIN_LEFT).Value = value.ToString();
                Serialize();
            }
        }
        public int OrganizeMarginRight
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(ORGANIZE_MARGIN_RIGHT);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(ORGANIZE_MARGIN_RIGHT).Value = value.ToString();
                Serialize();
            }
        }
        public int OrganizeMarginTop
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(ORGANIZE_MARGIN_TOP);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(ORGANIZE_MARGIN_TOP).Value = value.ToString();
                Serialize();
            }
        }
        public int OrganizeMarginBottom
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(ORGANIZE_MARGIN_BOTTOM);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(ORGANIZE_MARGIN_BOTTOM).Value = value.ToString();
                Serialize();
            }
        }
        public int OrganizeRowsSpacing
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(ORGANIZE_ROWS_SPACING);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(ORGANIZE_ROWS_SPACING).Value = value.ToString();
                Serialize();
            }
        }
        public int OrganizeColumnsSpacing
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(ORGANIZE_COLUMNS_SPACING);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(ORGANIZE_COLUMNS_SPACING).Value = value.ToString();
                Serialize();
            }
        }
        public bool OrganizeShouldLockRowsAndColumnsSpacing
        {
            get { return GetUserSetting<PuBooleanSetting>(ORGANIZE_SHOULD_LOCK_ROWS_AND_COLUMNS_SPACING).Value.Value; }
            set
            {
                GetSetting<PuBooleanSetting>(ORGANIZE_SHOULD_LOCK_ROWS_AND_COLUMNS_SPACING).Value = value;
                Serialize();
            }
        }
        public bool OrganizeAutoFillGrid
        {
            // The stored flag is the opposite of this property: auto-fill is on when incomplete
            // rows are not allowed. With the default of false, OrganizeAutoFillGrid reads true.
            get { return !GetUserSetting<PuBooleanSetting>(ORGANIZE_CAN_HAVE_INCOMPLETE_ROWS).Value.Value; }
            set
            {
                // Negated again on write so the stored flag keeps its "can have incomplete rows"
                // meaning.
                GetSetting<PuBooleanSetting>(ORGANIZE_CAN_HAVE_INCOMPLETE_ROWS).Value = !value;
                Serialize();
            }
        }
        public bool OrganizeCanShowToolbar
        {
            get { return GetUserSetting<PuBooleanSetting>(ORGANIZE_CAN_SHOW_TOOLBAR).Value.Value; }
            set
            {
                GetSetting<PuBooleanSetting>(ORGANIZE_CAN_SHOW_TOOLBAR).Value = value;
                Serialize();
            }
        }
        public string DefaultFileTemplatePath
        {
            // The path is stored with an alias applied by SetPathAlias and normalised on every
            // read, so callers never see the stored form.
            get { return WindowsPathHelper.NormalizePath(GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value); }
            set
            {
                GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value = WindowsPathHelper.SetPathAlias(value);
                Serialize();
            }
        }
        public string LastDefaultFileTemplatePathFromServer
        {
            get { return WindowsPathHelper.NormalizePath(GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER).Value); }
            set
            {
                GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER).Value = WindowsPathHelper.SetPathAlias(value);
                Serialize();
            }
        }
        public DateTime? LastDefaultFileTemplateDateFromServer
        {
            get
            {
                // An empty or unreadable stored date gives null instead of a default DateTime.
                DateTime dateTime = ZaltaVan.Model.Helpers.DateTimeHelper.Convert(GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value, out bool parsed);
                return parsed ? dateTime : (DateTime?)null;
            }
            set
            {
                // Null is saved as an empty string, which the getter turns back into null.
                GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value = value.HasValue ? ZaltaVan.Model.Helpers.DateTimeHelper.ToLongDate(value.Value) : string.Empty;
                Serialize();
            }
        }
        public bool ShouldHideStartScreenWhenDefaultThemeIsActive
        {
            // One option of the start-screen radio group; the other option is
            // FollowOfficeStartupOptions.
            get { return StartScreenBehavior.GetBooleanSetting(GetId(HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE, Type)).Value.Value; }
            set
            {
                // UpdateBoolean goes through the radio group so that its options stay consistent.
                StartScreenBehavior.UpdateBoolean(GetId(HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE, Type), value);
                Serialize();
            }
        }
        private PuRadioSetting StartScreenBehavior { get { return GetSetting<PuRadioSetting>(START_SCREEN_BEHAVIOR); } }
        public bool ShouldAutomaticallyHideSecondaryButtons
        {
            get { return GetSetting<PuBooleanSetting>(SHOULD_AUTOMATICALLY_HIDE_SECONDARY_BUTTONS).Value; }
            set
            {
                GetSetting<PuBooleanSetting>(SHOULD_AUTOMATICALLY_HIDE_SECONDARY_BUTTONS).Value = value;
                Serialize();
            }
        }
        public bool DisabledCommandsAreHiddenInCommandCenter
        {
            get { return GetSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER).Value; }
            set
            {
                GetSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER).Value = value;
                Serialize();
            }
        }
        public bool IncludeMsoCommandsInCommandCenter
        {
            get { return GetSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER).Value; }
            set
            {
                GetSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER).Value = value;
                Serialize();
            }
        }
        public int CommandCenterWindowHeight
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>("CommandCenterHeight");
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>("CommandCenterHeight").Value = value.ToString();
                Serialize();
            }
        }
        public bool SlowWorkbookRangeNamesDeletion
        {
            get { return GetSetting<PuBooleanSetting>(SLOW_WORKBOOK_RANGE_NAMES_DELETION).Value; }
            set
            {
                GetSetting<PuBooleanSetting>(SLOW_WORKBOOK_RANGE_NAMES_DELETION).Value = value;
                Serialize();
            }
        }
        public bool DisableF1Shortcut { get { return GetSetting<PuBooleanSetting>(DISABLE_F1_SHORTCUT).Value; } }
        public TableOfContentType TableOfContentType
        {
            get
            {
                TableOfContentType tableOfContentType;
                System.Enum.TryParse(GetUserSetting<PuStringSetting>(AGENDA_TABLE_OF_CONTENT_STYLE_TYPE).Value.Value, out tableOfContentType);
                // A stored legacy style is read as TableOfContent1, so older saved values still
                // resolve to a current style. The setter never writes the legacy value back unless
                // a caller assigns it.
                if (tableOfContentType == TableOfContentType.TableOfContent2Legacy)
                    tableOfContentType = TableOfContentType.TableOfContent1;
                return tableOfContentType;
            }
            set
            {
                GetSetting<PuStringSetting>(AGENDA_TABLE_OF_CONTENT_STYLE_TYPE).Value = ((int)value).ToString();
                Serialize();
            }
        }
        public List<AgendaLevel> AgendaLevels
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(AGENDA_LEVELS);
                var list = AgendaHelper.GetAgendaLevels(setting.Value.Value);
                // An empty or unparsable stored list falls back to the registered default, so the
                // getter never returns an empty list as long as that default parses.
                return list.Count > 0 ? list : AgendaHelper.GetAgendaLevels(setting.DefaultValue.Value);
            }
            set
            {
                // An empty list is replaced by the default, which also keeps Aggregate from
                // throwing on an empty sequence. Each level is stored as its Type integer, e.g.
                // two levels of types 1 and 2 become "1", ListSeparator, "2".
                var list = value.Count == 0 ? DefaultAgendaLevelList : value.Select(p => ((int) p.Type).ToString()).Aggregate((a, b) => a + XmlImportExport.ListSeparator + b);
                GetSetting<PuStringSetting>(AGENDA_LEVELS).Value = list;
                Serialize();
            }
        }
        public List<string> ChosenLanguagesIds
        {
            get
            {
                PuUserSetting<PuStringSetting> setting = GetUserSetting<PuStringSetting>(LANGUAGES_MY_LIST);
                List<string> list = TryGetListValue(setting);
                // An empty stored list falls back to the default languages.
                if (list.Count == 0)
                    list = GetStrToList(setting.DefaultValue);
                return list;
            }
            set
            {
                // The empty-list check also keeps Aggregate from throwing on no elements.
                string list = value.Count == 0 ? DefaultLanguagesList : value.Aggregate((a, b) => a + XmlImportExport.ListSeparator + b);
                GetSetting<PuStringSetting>(LANGUAGES_MY_LIST).Value = list;
                Serialize();
            }
        }
        /// <summary>
        /// Moves each pane width to the value for the given language, but only for widths the user
        /// has not changed, meaning the current value still equals the default. Codes that are not
        /// supported languages are ignored.
        /// </summary>
        public void ChangeDefaultPaneWidths(string languageCode)
        {
            if (LanguageManager.GetSupportedLanguages().All(l => l.Id != languageCode))
                return;

            void AdaptSettingValue(string settingId)
            {
                PuUserSetting<PuStringSetting> settingStr = GetUserSetting<PuStringSetting>(settingId);
                // A width the user has changed is left alone.
                if (settingStr.Value.Value != settingStr.DefaultValue.Value)
                    return;

                if (_paneWidthsPerLanguage[settingId].TryGetValue(languageCode, out var newValue))
                {
                    // Both the default and the value are set, so a later call with another
                    // language still treats this width as unchanged. For example, with "de-de" a
                    // clean manager width still at its default becomes 475. This only changes
                    // memory; nothing here calls Serialize.
                    settingStr.DefaultValue.Value = newValue;
                    settingStr.Value.Value = newValue;
                }
                else
                    LogHelper.Debug($"Language {languageCode} missing for setting id {settingId}");
            }

            AdaptSettingValue(TASK_PANE_CLEAN_MANAGER_WIDTH);
            AdaptSettingValue(TASK_PANE_MAPS_WIDTH);
            AdaptSettingValue(TASK_PANE_AGENDA_WIDTH);
            // Library width has no constant; this literal must match the id registered in
            // InitializeSlaves and the key in the table.
            AdaptSettingValue("TaskPaneLibraryWidth");
            AdaptSettingValue(TASK_PANE_LINK_MANAGER_WIDTH);
        }
        /// <summary>
        /// Each setting is given an id, then a current value and a default value (always equal
        /// here), then a category, a label, and the application type. The trailing flags are passed
        /// through to the base class.
        /// </summary>
        protected override void InitializeSlaves()
        {
            AddSetting(new PuUserSetting<PuBooleanSetting>(IS_POWER_USER_DEFAULT_TAB,
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "General",
                new TranslationsLocalizedString("POWER_USER_IS_THE_DEFAULT_TAB", true), 
                Type,
                false,
                false));
            AddSetting(new PuUserSetting<PuBooleanSetting>(SHOULD_AUTOMATICALLY_HIDE_SECONDARY_BUTTONS,
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "General",
                new TranslationsLocalizedString("AUTOMATICALLY_HIDE_SECONDARY_BUTTONS_FROM_THE_RIBBON_WHEN_THE_SCREEN_RESOLUTION_IS_INSUFFICIENT_TO_DISPLAY_ALL_BUTTONS", true), Type,
                false,
                false));
            AddSetting(new PuUserSetting<PuBooleanSetting>(CAN_SHOW_NOTIFICATIONS_AT_STARTUP,
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "Notifications",
                new TranslationsLocalizedString("SHOW_POWERPOINT_NOTIFICATIONS_AT_STARTUP", true), 
                Type,
                true,
                false,
                false));
            
            // The first option is true and the second false, so sticky notes go inside the slide
            // by default.
            var radioButtons = new List<PuUserSetting<PuBooleanSetting>>
            {
                new PuUserSetting<PuBooleanSetting>(IS_STICKY_NOTES_ON_THE_INSIDE, new PuBooleanSetting(true), new PuBooleanSetting(true), "Sticky Notes", new TranslationsLocalizedString("INSIDE_CORNER_OF_THE_SLIDE", true), Type, false, false),
                new PuUserSetting<PuBooleanSetting>(IS_STICKY_NOTES_ON_THE_OUTSIDE, new PuBooleanSetting(false), new PuBooleanSetting(false), "Sticky Notes", new TranslationsLocalizedString("OUTSIDE_CORNER_OF_THE_SLIDE", true), Type, false, false),
            };
            AddSetting(new PuUserSetting<PuRadioSetting>(STICKY_NOTES_INSERTION_POSITION,
                new PuRadioSetting(radioButtons, STICKY_NOTES_INSERTION_POSITION),
                new PuRadioSetting(radioButtons, STICKY_NOTES_INSERTION_POSITION), 
                "Sticky notes",
                new TranslationsLocalizedString("STICKY_NOTES_INSERTION_POSITION", true), 
                Type,
                false,
                false));
            AddSetting(new PuUserSetting<PuStringSetting>(STAMPS_PERCENTAGE_HEIGHT_ID,
                new PuStringSetting("50"),
                new PuStringSetting("50"),
                "Stamps",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(STAMPS_PERCENTAGE_WIDTH_ID,
                new PuStringSetting("50"),
                new PuStringSetting("50"),
                "Stamps",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(LANGUAGES_MY_LIST,
                new PuStringSetting(DefaultLanguagesList),
                new PuStringSetting(DefaultLanguagesList),
                "Languages",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(AGENDA_LEVELS,
                new PuStringSetting(DefaultAgendaLevelList),
                new PuStringSetting(DefaultAgendaLevelList),
                "Agenda",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(AGENDA_TABLE_OF_CONTENT_STYLE_TYPE,
                new PuStringSetting("1"),
                new PuStringSetting("1"),
                "Agenda",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>("OpenTabExplorerAtStartup", 
                new PuBooleanSetting(false),
                new PuBooleanSetting(false), 
                "Tab Explorer",
                new TranslationsLocalizedString("OPEN_TAB_EXPLORER_AT_STARTUP", true), 
                Type, true, false, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>("OneLinePerApplication", 
                new PuBooleanSetting(true), 
                new PuBooleanSetting(true), 
                "Tab Explorer",
                new TranslationsLocalizedString("IN_TAB_EXPLORER_USE_ONE_LINE_PER_APPLICATION", true), 
                Type, true, false, false));
            AddSetting(new PuUserSetting<PuStringSetting>("TabExplorerHeight",
                new PuStringSetting("125"),
                new PuStringSetting("125"), 
                "Tab Explorer",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>("TaskPaneLibraryWidth",
                new PuStringSetting("385"),
                new PuStringSetting("385"),
                "Library",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>("OpenTaskPaneLibraryAtStartup",
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Library",
                new TranslationsLocalizedString("OPEN_LIBRARY_AT_STARTUP", true),
                Type, true, false, false));
            AddSetting(new PuUserSetting<PuStringSetting>(TASK_PANE_AGENDA_WIDTH,
                new PuStringSetting("380"),
                new PuStringSetting("380"),
                "Agenda",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>("PexelsPhotoFormatDefaultCategoryIndex",
                new PuStringSetting(((int)PexelPhotoFormat.Original).ToString()),
                new PuStringSetting(((int)PexelPhotoFormat.Original).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>("UnsplashPhotoFormatDefaultCategoryIndex",
                new PuStringSetting(((int)PuUnsplashPhotoFormat.Large).ToString()),
                new PuStringSetting(((int)PuUnsplashPhotoFormat.Large).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageSizeType",
                new PuStringSetting(((int)FreepikImageSizeType.None).ToString()),
                new PuStringSetting(((int)FreepikImageSizeType.None).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageStyleType",
                new PuStringSetting(((int)FreepikImageStyleType.None).ToString()),
                new PuStringSetting(((int)FreepikImageStyleType.None).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageColorType",
                new PuStringSetting(((int)FreepikImageColorType.None).ToString()),
                new PuStringSetting(((int)FreepikImageColorType.None).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageLightningType",
                new PuStringSetting(((int)FreepikImageLightningType.None).ToString()),
                new PuStringSetting(((int)FreepikImageLightningType.None).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>("FreepikDefaultImageFramingType",
                new PuStringSetting(((int)FreepikImageFramingType.None).ToString()),
                new PuStringSetting(((int)FreepikImageFramingType.None).ToString()),
                "Library",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(TASK_PANE_MAPS_WIDTH,
                new PuStringSetting("300"),
                new PuStringSetting("300"),
                "Maps",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(TASK_PANE_CLEAN_MANAGER_WIDTH,
                new PuStringSetting("380"),
                new PuStringSetting("380"),
                "Clean",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>("CompanyTemplatesAsDefaultLibraries", 
                new PuBooleanSetting(false),
                new PuBooleanSetting(false), 
                "Templates",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>(TOMBSTONES_MULTI_INSERTION, 
                new PuBooleanSetting(true),
                new PuBooleanSetting(true), 
                "Library",
                NotLocalizedString.Empty(), 
                Type, true, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(TOMBSTONES_DEFAULT_LAYOUT,
                new PuStringSetting(""),
                new PuStringSetting(""),
                "Library",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY,
                new PuStringSetting(""),
                new PuStringSetting(""),
                "Templates",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(TOMBSTONES_SORT_BY_FILTER_NAME,
                new PuStringSetting(""),
                new PuStringSetting(""),
                "Tombstones",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(TOMBSTONES_SORT_BY_SORT_TYPE,
                new PuStringSetting("0"),
                new PuStringSetting("0"),
                "Tombstones",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>("ConfiguredTemplates",
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Configured templates",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(TASK_PANE_LINK_MANAGER_WIDTH,
                new PuStringSetting("465"),
                new PuStringSetting("465"),
                "Link Manager",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(TEMPLATES_SORT_BY,
                new PuStringSetting(""),
                new PuStringSetting(""),
                "Templates",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>(ADD_COMMERCIAL_SLIDE_NOTES, 
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "General",
                new TranslationsLocalizedString("ADD_NOTES_WHEN_TEMPLATES_OR_AGENDA_PAGES_ARE_INSERTED", true), 
                Type, true, 
                LicenseManager.Instance.IsPremiumLicense, false));
            AddSetting(new PuUserSetting<PuStringSetting>(ORGANIZE_MARGIN_LEFT, 
                new PuStringSetting("30"),
                new PuStringSetting("30"),
                "Organize",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(ORGANIZE_MARGIN_RIGHT, 
                new PuStringSetting("30"), 
                new PuStringSetting("30"),
                "Organize",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(ORGANIZE_MARGIN_TOP, 
                new PuStringSetting("75"),
                new PuStringSetting("75"),
                "Organize",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(ORGANIZE_MARGIN_BOTTOM, 
                new PuStringSetting("30"),
                new PuStringSetting("30"),
                "Organize",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(ORGANIZE_ROWS_SPACING, 
                new PuStringSetting("15"),
                new PuStringSetting("15"),
                "Organize",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(ORGANIZE_COLUMNS_SPACING, 
                new PuStringSetting("15"),
                new PuStringSetting("15"),
                "Organize",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>(ORGANIZE_SHOULD_LOCK_ROWS_AND_COLUMNS_SPACING, 
                new PuBooleanSetting(true),
                new PuBooleanSetting(true),
                "Organize",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>(ORGANIZE_CAN_HAVE_INCOMPLETE_ROWS,
                new PuBooleanSetting(false),
                new PuBooleanSetting(false),
                "Organize",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>(ORGANIZE_CAN_SHOW_TOOLBAR,
                new PuBooleanSetting(false), 
                new PuBooleanSetting(false), 
                "Organize",
                new TranslationsLocalizedString("SHOW_ORGANIZE_TOOLBAR_WHEN_SIMILAR_SHAPES_ARE_SELECTED", true), 
                Type, false, false));

            #region Themes
            AddSetting(new PuUserSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH,
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Themes",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER,
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Themes",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER,
                new PuStringSetting(string.Empty),
                new PuStringSetting(string.Empty),
                "Themes",
                NotLocalizedString.Empty(),
                Type, true, false));
            // Hiding the start screen is the default option; following Office's own startup
            // options is the other.
            var radioButtonsStartScreen = new List<PuUserSetting<PuBooleanSetting>>
            {
                new PuUserSetting<PuBooleanSetting>(HIDE_START_SCREEN_WHEN_DEFAULT_THEME_IS_ACTIVE, new PuBooleanSetting(true), new PuBooleanSetting(true), "Themes", new TranslationsLocalizedString("HIDE_START_SCREEN_WHEN_A_DEFAULT_THEME_IS_ACTIVATED", true), Type, false, false),
                new PuUserSetting<PuBooleanSetting>(FOLLOW_OFFICE_STARTUP_OPTIONS, new PuBooleanSetting(false), new PuBooleanSetting(false), "Themes", new TranslationsLocalizedString("FOLLOW_OFFICE_STARTUP_OPTIONS_FROM_OFFICE_SETTINGS", true), Type, false, false),
            };
            AddSetting(new PuUserSetting<PuRadioSetting>(START_SCREEN_BEHAVIOR, 
                new PuRadioSetting(radioButtonsStartScreen, START_SCREEN_BEHAVIOR), 
                new PuRadioSetting(radioButtonsStartScreen, START_SCREEN_BEHAVIOR), 
                "Themes",
                new TranslationsLocalizedString("START_SCREEN_BEHAVIOR", true), Type, true, false, false));
            #endregion

            AddSetting(new PuUserSetting<PuBooleanSetting>(DISABLED_COMMANDS_ARE_HIDDEN_IN_COMMAND_CENTER,
                new PuBooleanSetting(true), 
                new PuBooleanSetting(true),
                "General",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>(INCLUDE_MSO_COMMANDS_IN_COMMAND_CENTER,
                new PuBooleanSetting(true), 
                new PuBooleanSetting(true),
                "General",
                NotLocalizedString.Empty(),
                Type, true, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>(DISABLE_F1_SHORTCUT,
                new PuBooleanSetting(false), 
                new PuBooleanSetting(false),
                "Shortcuts",
                new TranslationsLocalizedString("DISABLE_F1_SHORTCUT", true), Type, 
                true,
                false,
                false));
            AddSetting(new PuUserSetting<PuStringSetting>("CommandCenterHeight",
                new PuStringSetting("-1"),
                new PuStringSetting("-1"),
                "General",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuStringSetting>("CompanyTemplates",
                new PuStringSetting(string.Empty), 
                new PuStringSetting(string.Empty), 
                "Company templates",
                NotLocalizedString.Empty(), 
                Type, true, false));
            AddSetting(new PuUserSetting<PuBooleanSetting>(SLOW_WORKBOOK_RANGE_NAMES_DELETION,
                new PuBooleanSetting(false), 
                new PuBooleanSetting(false), 
                "General",
                NotLocalizedString.Empty(), 
                Type, true, false));
        }

        /// <summary>
        /// Writes only settings of this manager's type under a "PowerPoint" node. If there are
        /// none, the node is not created at all.
        /// </summary>
        protected override void SerializeSlaves(XmlDocument doc, XmlNode userSettingsNode)
        {
            var boolSettings = UserSettingsBool.Values.Where(s => s.Type == Type);
            var strSettings = UserSettingsStr.Values.Where(s => s.Type == Type);
            var dirSettings = UserSettingsDirectory.Values.Where(s => s.Type == Type);
            var radioSettings = UserSettingsRadio.Values.Where(s => s.Type == Type);
            var comboSettings = UserSettingsCombobox.Values.Where(s => s.Type == Type);
            var colorSettings = UserSettingsColor.Values.Where(s => s.Type == Type);

            if (!boolSettings.Any() && !strSettings.Any() && !dirSettings.Any() && !radioSettings.Any() && !comboSettings.Any() && !colorSettings.Any())
                return;
            var node = GetOrCreateNode(doc, userSettingsNode, "PowerPoint");

            GetXmlFromBoolList(boolSettings, doc, node);
            GetXmlFromDirectoryList(dirSettings, doc, node);
            GetXmlFromStrList(strSettings, doc, node);
            GetXmlFromRadioList(radioSettings, doc, node);
            GetXmlFromComboboxList(comboSettings, doc, node);
            GetXmlFromColorList(colorSettings, doc, node);
        }

        /// <summary>
        /// Explicit interface implementations forward to members of the base class.
        /// </summary>
        List<CategorizedTemplates> IApplicationUserSettingsManager.ConfiguredTemplatesLibraries
        {
            get { return ConfiguredTemplatesLibraries; }
            set { ConfiguredTemplatesLibraries = value; }
        }

        List<CategorizedTemplates> IApplicationUserSettingsManager.CompanyTemplatesLibraries
        {
            get { return CompanyTemplatesLibraries; }
            set { CompanyTemplatesLibraries = value; }
        }
    }
}
