/*
 * Keeps the PowerPoint-specific user settings. InitializeSlaves registers each setting with its
 * id, default, group and display text, and the properties read and write those settings again by
 * the same ids through the base-class lookups. Integers, enum values and lists are stored as
 * strings and converted on every access, and two groups of booleans live as choices inside radio
 * settings. Most setters call Serialize right after the change, and SerializeSlaves rewrites the
 * "PowerPoint" XML node from every stored setting whose Type is PowerPoint. Agenda levels and
 * chosen languages fall back to built-in defaults when the stored list gives nothing usable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using ZaltaVan.Model.Assets;
using ZaltaVan.Model.Data.Link;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Languages;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.UserSettings;
using SydaRel.Model.Agenda;
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.Model.Languages;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Exposes the registered settings as typed properties for several settings interfaces. Every
    /// value is reached by a string id, so a property and its AddSetting call in InitializeSlaves
    /// must use the identical id, or the lookup and the registration no longer meet.
    /// </summary>
    internal class UserSettingsManagerPpt : UserSettingsManager, ITabExplorerSettings, ITaskPaneLibrarySettings, IPptTaskPaneLibrarySettings, ICompanyTemplates, IFileTemplatesSettings
    {
        #region Privates
        /// <summary>
        /// Three AgendaLevelType values joined with SEPARATOR. It is the registered default for
        /// AGENDA_LEVELS and is also what the AgendaLevels setter stores when it is given an empty
        /// list. TryGetAgendaLevels turns it into levels at indexes 0, 1 and 2 whose types are the
        /// enum values 3, 1 and 6.
        /// </summary>
        private static readonly string DefaultAgendaLevelList = $"3{SEPARATOR}1{SEPARATOR}6";
        /// <summary>
        /// Language ids joined with SEPARATOR. It is the registered default for LANGUAGES_MY_LIST
        /// and is also written back when ChosenLanguages is set to an empty list. An entry only
        /// reaches the result of ChosenLanguages if LanguageManager.AllLanguages has a language
        /// whose Id equals it exactly.
        /// </summary>
        private static readonly string DefaultLanguagesList = $"msoLanguageIDEnglishUS{SEPARATOR}msoLanguageIDEnglishUK{SEPARATOR}msoLanguageIDFrench{SEPARATOR}msoLanguageIDSpanish{SEPARATOR}msoLanguageIDGerman{SEPARATOR}msoLanguageIDItalian{SEPARATOR}msoLanguageIDDutch{SEPARATOR}msoLanguageIDSwedish{SEPARATOR}msoLanguageIDDanish";

        /// <summary>
        /// Setting ids. Each string is both the key a property looks up and the Id given to
        /// AddSetting, so renaming one without the other breaks that property.
        /// </summary>
        private const string CAN_SHOW_HINTS = "CanShowStartupHints";
        private const string IS_POWER_USER_DEFAULT_TAB = "IsPowerUserDefaultTab";

        /// <summary>
        /// The first id names the radio setting; the other two name its boolean choices. The
        /// choices are found through the radio's GetBooleanSetting, not as top-level settings.
        /// </summary>
        private const string STICKY_NOTES_INSERTION_POSITION = "StickyNotesInsertionPosition";
        private const string IS_STICKY_NOTES_ON_THE_OUTSIDE = "IsStickyNotesOnTheOutside";
        private const string IS_STICKY_NOTES_ON_THE_INSIDE = "IsStickyNotesOnTheInside";

        /// <summary>
        /// Same layout as the sticky-note ids: one radio setting and the ids of its two boolean
        /// choices.
        /// </summary>
        private const string LINKS_LOCK_DATA_SOURCE = "LinksLockDataSource";
        private const string SHOULD_LOCK_DATA_SOURCE_TO_PRESERVE_FORMAT = "ShouldLockDataSourceToPreserveFormat";
        private const string SHOULD_ADJUST_DATA_SOURCE = "ShouldAdjustDataSource";

        /// <summary>
        /// Stamp size percentages, stored as strings and read back as ints.
        /// </summary>
        private const string STAMPS_PERCENTAGE_WIDTH_ID = "StampsPercentageWidth";
        private const string STAMPS_PERCENTAGE_HEIGHT_ID = "StampsPercentageHeight";

        private const string LANGUAGES_MY_LIST = "LanguagesMyList";
        private const string AGENDA_LEVELS = "AgendaLevels";
        private const string AGENDA_TABLE_OF_CONTENT_STYLE_TYPE = "AgendaTableOfContentStyleType";
        private const string TASK_PANE_AGENDA_WIDTH = "TaskPaneAgendaWidth";
        private const string PEXELS_PHOTO_FORMAT_DEFAULT_CATEGORY_INDEX = "PexelsPhotoFormatDefaultCategoryIndex";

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
        private const string ORGANIZE_IS_FIX_GROUP_SIZE = "OrganizeIsFixGroupSize";
        private const string ORGANIZE_CAN_SHOW_TOOLBAR = "OrganizeCanShowToolbar";

        /// <summary>
        /// The file-template path and the server path and date are all plain strings with an empty
        /// default.
        /// </summary>
        private const string DEFAULT_FILE_TEMPLATE_PATH = "DefaultFileTemplatePath";
        private const string LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER = "LastDefaultFileTemplatePathFromServer";
        private const string LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER = "LastDefaultFileTemplateDateFromServer";
        private const string SHOULD_AUTOMATICALLY_HIDE_SECONDARY_BUTTONS = "ShouldAutomaticallyHideSecondaryButtons";
        #endregion

        /// <summary>
        /// Runs the base Initialize while the object is built. The getters below assume that the
        /// ids they use were registered by InitializeSlaves.
        /// </summary>
        public UserSettingsManagerPpt()
        {
            Initialize();
        }

        #region Common
        /// <summary>
        /// Read-only here. GetSetting returns the boolean setting object itself, so a single .Value
        /// gives the bool.
        /// </summary>
        public bool IsPowerUserDefaultTab
        {
            get => GetSetting<PuBooleanSetting>(IS_POWER_USER_DEFAULT_TAB).Value;
        }

        public bool CanShowHints
        {
            get => GetSetting<PuBooleanSetting>(CAN_SHOW_HINTS).Value;
        }
        #endregion

        #region StickyNotes
        /// <summary>
        /// The radio setting that holds the inside and outside sticky-note choices. The two public
        /// properties below read their bool from this object rather than from a top-level setting.
        /// </summary>
        private PuRadioSetting StickyNotesInsertionPosition
        {
            get => GetSetting<PuRadioSetting>(STICKY_NOTES_INSERTION_POSITION);
        }
        /// <summary>
        /// Reads the outside choice inside the radio. The child id comes from GetId with this
        /// constant and the PowerPoint Type. The first .Value yields the child's boolean setting
        /// and the second yields the bool. Registered default: false.
        /// </summary>
        public bool IsStickyNotesOnTheOutside
        {
            get => StickyNotesInsertionPosition.GetBooleanSetting(GetId(IS_STICKY_NOTES_ON_THE_OUTSIDE, Type)).Value.Value;
        }

        /// <summary>
        /// Same path as IsStickyNotesOnTheOutside, for the inside choice, which is registered with
        /// a default of true.
        /// </summary>
        public bool IsStickyNotesOnTheInside
        {
            get => StickyNotesInsertionPosition.GetBooleanSetting(GetId(IS_STICKY_NOTES_ON_THE_INSIDE, Type)).Value.Value;
        }
        #endregion

        #region Templates
        /// <summary>
        /// Registered with IsHidden taken from the license state when InitializeSlaves ran. The
        /// getter reads the stored bool whether or not the setting is shown.
        /// </summary>
        public bool AddCommercialSlideNotes
        {
            get => GetSetting<PuBooleanSetting>(ADD_COMMERCIAL_SLIDE_NOTES).Value;
        }
        #endregion

        #region Links
        /// <summary>
        /// Radio setting that groups the two data-source choices registered in InitializeSlaves.
        /// </summary>
        private PuRadioSetting LinksLockDataSource
        {
            get => GetSetting<PuRadioSetting>(LINKS_LOCK_DATA_SOURCE);
        }

        /// <summary>
        /// Getter and setter both reach the choice through the radio with the same GetId child id.
        /// The setter changes the choice through UpdateBoolean on the radio and then calls
        /// Serialize, so the change is written out at once.
        /// </summary>
        public bool ShouldLockDataSourceToPreserveFormat
        {
            get => LinksLockDataSource.GetBooleanSetting(GetId(SHOULD_LOCK_DATA_SOURCE_TO_PRESERVE_FORMAT, Type)).Value.Value;
            set
            {
                LinksLockDataSource.UpdateBoolean(GetId(SHOULD_LOCK_DATA_SOURCE_TO_PRESERVE_FORMAT, Type), value);
                Serialize();
            }
        }

        /// <summary>
        /// Mirrors ShouldLockDataSourceToPreserveFormat for the other choice in the same radio.
        /// Registered default: false, against true for the lock choice.
        /// </summary>
        public bool ShouldAdjustDataSource
        {
            get => LinksLockDataSource.GetBooleanSetting(GetId(SHOULD_ADJUST_DATA_SOURCE, Type)).Value.Value;
            set
            {
                LinksLockDataSource.UpdateBoolean(GetId(SHOULD_ADJUST_DATA_SOURCE, Type), value);
                Serialize();
            }
        }
        #endregion

        #region Stamps
        /// <summary>
        /// Stored as a string with a hidden default of "50". The getter goes through GetUserSetting
        /// and TryGetIntValue; the setter writes value.ToString(), for example 65 becomes "65".
        /// </summary>
        public int StampsPercentageWidth
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(STAMPS_PERCENTAGE_WIDTH_ID);
                return TryGetIntValue(setting);
            }
            // Unlike most setters in this class, this one updates the stored string without
            // calling Serialize.
            set => GetSetting<PuStringSetting>(STAMPS_PERCENTAGE_WIDTH_ID).Value = value.ToString();
        }

        /// <summary>
        /// Same round trip as StampsPercentageWidth, with its own id and a default of "50". Its
        /// setter also does not call Serialize.
        /// </summary>
        public int StampsPercentageHeight
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(STAMPS_PERCENTAGE_HEIGHT_ID);
                return TryGetIntValue(setting);
            }
            set => GetSetting<PuStringSetting>(STAMPS_PERCENTAGE_HEIGHT_ID).Value = value.ToString();
        } 
        #endregion

        #region Tab Explorer
        /// <summary>
        /// Uses a literal id rather than a constant. The getter, the setter and the registration in
        /// InitializeSlaves must keep the exact same string.
        /// </summary>
        public bool OpenTabExplorerAtStartup
        {
            get => GetSetting<PuBooleanSetting>("OpenTabExplorerAtStartup").Value;
            set
            {
                GetSetting<PuBooleanSetting>("OpenTabExplorerAtStartup").Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// Literal id, like OpenTabExplorerAtStartup. Registered default: true.
        /// </summary>
        public bool OneLinePerApplication
        {
            get => GetSetting<PuBooleanSetting>("OneLinePerApplication").Value;
            set
            {
                GetSetting<PuBooleanSetting>("OneLinePerApplication").Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// Pixel-like sizes in this class are kept as strings. This one starts as "125", is turned
        /// into an int by TryGetIntValue when read, and is written back as value.ToString()
        /// followed by Serialize.
        /// </summary>
        public int TabExplorerHeight
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>("TabExplorerHeight");
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>("TabExplorerHeight").Value = value.ToString();
                Serialize();
            }
        }
        #endregion

        #region Task Pane Library
        /// <summary>
        /// Same string-to-int round trip as TabExplorerHeight. The literal id
        /// "TaskPaneLibraryWidth" is registered with a default of "350".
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
            get => GetSetting<PuBooleanSetting>("OpenTaskPaneLibraryAtStartup").Value;
            set
            {
                GetSetting<PuBooleanSetting>("OpenTaskPaneLibraryAtStartup").Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// An index stored as a string with a default of "3". It is read through TryGetIntValue and
        /// saved right away by the setter.
        /// </summary>
        public int PexelsPhotoFormatDefaultCategoryIndex
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(PEXELS_PHOTO_FORMAT_DEFAULT_CATEGORY_INDEX);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(PEXELS_PHOTO_FORMAT_DEFAULT_CATEGORY_INDEX).Value = value.ToString();
                Serialize();
            }
        }

        /// <summary>
        /// Agenda pane width, default "250". The getter and setter follow the same string-to-int
        /// pattern as the other widths.
        /// </summary>
        public int TaskPaneAgendaWidth
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(TASK_PANE_AGENDA_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_AGENDA_WIDTH).Value = value.ToString();
                Serialize();
            }
        }
        #endregion

        #region Task Pane Maps
        /// <summary>
        /// Default "300". The property name and the id constant differ; the stored id is the
        /// constant's value.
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
        #endregion

        #region Task Pane Clean Manager
        /// <summary>
        /// Default "350", same round trip as the other pane widths.
        /// </summary>
        public int TaskPaneCleanManagerWidth
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(TASK_PANE_CLEAN_MANAGER_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_CLEAN_MANAGER_WIDTH).Value = value.ToString();
                Serialize();
            }
        }
        #endregion

        #region Task Pane Link Manager
        /// <summary>
        /// Default "350", same round trip as the other pane widths.
        /// </summary>
        public int TaskPaneLinkManagerWidth
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(TASK_PANE_LINK_MANAGER_WIDTH);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(TASK_PANE_LINK_MANAGER_WIDTH).Value = value.ToString();
                Serialize();
            }
        }
        #endregion

        #region Tombstones
        /// <summary>
        /// Returns the raw stored string, so the registered default gives an empty string. The
        /// getter reads through GetUserSetting's double .Value, while the setter writes through
        /// GetSetting; both address the same id.
        /// </summary>
        public string TombstonesDefaultLayout
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(TOMBSTONES_DEFAULT_LAYOUT);
                return setting.Value.Value;
            }
            set
            {
                GetSetting<PuStringSetting>(TOMBSTONES_DEFAULT_LAYOUT).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// Hidden setting with a default of true. It is also flagged IsDisplayedInFreeVersion.
        /// </summary>
        public bool TombstonesMultiInsertion
        {
            get => GetSetting<PuBooleanSetting>(TOMBSTONES_MULTI_INSERTION).Value;
            set
            {
                GetSetting<PuBooleanSetting>(TOMBSTONES_MULTI_INSERTION).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// Hidden, literal id, default false. It is read via the GetUserSetting wrapper and written
        /// via GetSetting plus Serialize.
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
        /// Plain string with an empty default, returned and stored unchanged.
        /// </summary>
        public string LibraryTemplatesFavoriteCategory
        {
            get => GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value;
            set
            {
                GetSetting<PuStringSetting>(LIBRARY_TEMPLATES_FAVORITE_CATEGORY).Value = value;
                Serialize();
            }
        }
        /// <summary>
        /// Plain string with an empty default, returned and stored unchanged.
        /// </summary>
        public string TombstonesSortByFilterName
        {
            get => GetSetting<PuStringSetting>(TOMBSTONES_SORT_BY_FILTER_NAME).Value;
            set
            {
                GetSetting<PuStringSetting>(TOMBSTONES_SORT_BY_FILTER_NAME).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// The enum is stored as its numeric value in text form. Trace: setting a member whose
        /// value is 2 stores "2", and Enum.TryParse("2") gives that member back. An empty or
        /// unparsable string makes TryParse fail and leaves res at the enum's zero value. The
        /// registered default "0" also maps to that zero value.
        /// </summary>
        public FilterSortType TombstonesSortBySortType
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(TOMBSTONES_SORT_BY_SORT_TYPE);
                Enum.TryParse(setting.Value.Value, out FilterSortType res);
                return res;
            }
            set
            {
                GetSetting<PuStringSetting>(TOMBSTONES_SORT_BY_SORT_TYPE).Value = ((int)value).ToString();
                Serialize();
            }
        }

        /// <summary>
        /// A list kept in one string. The getter decodes it with the base TryGetList helper and the
        /// setter encodes it with GetListToStr, so both directions must use the same format.
        /// Registered default: empty string.
        /// </summary>
        public List<FilterSortByNamespace> TemplatesSortBy
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(TEMPLATES_SORT_BY);
                var sortNames = TryGetList<FilterSortByNamespace>(setting);
                return sortNames;
            }
            set
            {
                var valueStr = GetListToStr(value);
                GetSetting<PuStringSetting>(TEMPLATES_SORT_BY).Value = valueStr;
                Serialize();
            }
        }
        #endregion

        #region Organize
        /// <summary>
        /// Organize layout numbers, stored as strings and read as ints. The registered defaults are
        /// 30 left, 30 right, 75 top, 30 bottom, and 15 for both row and column spacing.
        /// </summary>
        public int OrganizeMarginLeft
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(ORGANIZE_MARGIN_LEFT);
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
                var setting = GetUserSetting<PuStringSetting>(ORGANIZE_MARGIN_RIGHT);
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
                var setting = GetUserSetting<PuStringSetting>(ORGANIZE_MARGIN_TOP);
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
                var setting = GetUserSetting<PuStringSetting>(ORGANIZE_MARGIN_BOTTOM);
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
                var setting = GetUserSetting<PuStringSetting>(ORGANIZE_ROWS_SPACING);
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
                var setting = GetUserSetting<PuStringSetting>(ORGANIZE_COLUMNS_SPACING);
                return TryGetIntValue(setting);
            }
            set
            {
                GetSetting<PuStringSetting>(ORGANIZE_COLUMNS_SPACING).Value = value.ToString();
                Serialize();
            }
        }

        /// <summary>
        /// Organize booleans are read through GetUserSetting's wrapper and written through
        /// GetSetting followed by Serialize; both reach the same stored bool.
        /// </summary>
        public bool OrganizeShouldLockRowsAndColumnsSpacing
        {
            get
            {
                var setting = GetUserSetting<PuBooleanSetting>(ORGANIZE_SHOULD_LOCK_ROWS_AND_COLUMNS_SPACING);
                return setting.Value.Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>(ORGANIZE_SHOULD_LOCK_ROWS_AND_COLUMNS_SPACING).Value = value;
                Serialize();
            }
        }

        public bool OrganizeCanHaveIncompleteRows
        {
            get
            {
                var setting = GetUserSetting<PuBooleanSetting>(ORGANIZE_CAN_HAVE_INCOMPLETE_ROWS);
                return setting.Value.Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>(ORGANIZE_CAN_HAVE_INCOMPLETE_ROWS).Value = value;
                Serialize();
            }
        }

        public bool OrganizeIsFixGroupSize
        {
            get
            {
                var setting = GetUserSetting<PuBooleanSetting>(ORGANIZE_IS_FIX_GROUP_SIZE);
                return setting.Value.Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>(ORGANIZE_IS_FIX_GROUP_SIZE).Value = value;
                Serialize();
            }
        }

        /// <summary>
        /// The only organize setting registered without IsHidden, and it has a translated display
        /// name.
        /// </summary>
        public bool OrganizeCanShowToolbar
        {
            get
            {
                var setting = GetUserSetting<PuBooleanSetting>(ORGANIZE_CAN_SHOW_TOOLBAR);
                return setting.Value.Value;
            }
            set
            {
                GetSetting<PuBooleanSetting>(ORGANIZE_CAN_SHOW_TOOLBAR).Value = value;
                Serialize();
            }
        }

        #endregion

        #region File Template

        /// <summary>
        /// The setter calls ToString on the incoming string, which returns the same text, and then
        /// saves.
        /// </summary>
        public string DefaultFileTemplatePath
        {
            get => GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value;
            set
            {
                GetSetting<PuStringSetting>(DEFAULT_FILE_TEMPLATE_PATH).Value = value.ToString();
                Serialize();
            }
        }
        /// <summary>
        /// Same string round trip as DefaultFileTemplatePath. Stored in the hidden "Themes" group.
        /// </summary>
        public string LastDefaultFileTemplatePathFromServer
        {
            get => GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER).Value;
            set
            {
                GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER).Value = value.ToString();
                Serialize();
            }
        }
        /// <summary>
        /// Kept as the raw string that is set, with no date parsing here. Empty by default.
        /// </summary>
        public string LastDefaultFileTemplateDateFromServer
        {
            get => GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value;
            set
            {
                GetSetting<PuStringSetting>(LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER).Value = value.ToString();
                Serialize();
            }
        }

        #endregion

        #region Organize
        /// <summary>
        /// Registered in the "General" group with a default of true. Saved immediately on change.
        /// </summary>
        public bool ShouldAutomaticallyHideSecondaryButtons
        {
            get => GetSetting<PuBooleanSetting>(SHOULD_AUTOMATICALLY_HIDE_SECONDARY_BUTTONS).Value;
            set
            {
                GetSetting<PuBooleanSetting>(SHOULD_AUTOMATICALLY_HIDE_SECONDARY_BUTTONS).Value = value;
                Serialize();
            }
        }
        #endregion

        /// <summary>
        /// Every setting registered below uses Type = Type. That tag is what GetId combines with
        /// the choice ids and what SerializeSlaves filters on, so a setting given another Type
        /// would not be written under the PowerPoint node.
        /// </summary>
        protected override SettingType Type => SettingType.PowerPoint;

        /// <summary>
        /// Registers every PowerPoint setting with a default and an initial Value that carry the
        /// same content. IsHidden keeps internal values, such as widths, sort state and paths, out
        /// of the visible settings list, which is why those settings have an empty DisplayName.
        /// </summary>
        protected override void InitializeSlaves()
        {
            // Visible "General" setting, default true. Its id is read by IsPowerUserDefaultTab.
            AddSetting(new PuUserSetting<PuBooleanSetting>
            {
                Id = IS_POWER_USER_DEFAULT_TAB,
                DefaultValue = new PuBooleanSetting(true),
                Value = new PuBooleanSetting(true),
                SettingGroup = "General",
                DisplayName = PuCommon.Properties.Translations.POWER_USER_IS_THE_DEFAULT_TAB,
                Type = Type
            });

            AddSetting(new PuUserSetting<PuBooleanSetting>
            {
                Id = SHOULD_AUTOMATICALLY_HIDE_SECONDARY_BUTTONS,
                DefaultValue = new PuBooleanSetting(true),
                Value = new PuBooleanSetting(true),
                SettingGroup = "General",
                DisplayName = PuCommon.Properties.Translations.AUTOMATICALLY_HIDE_SECONDARY_BUTTONS_FROM_THE_RIBBON_WHEN_THE_SCREEN_RESOLUTION_IS_INSUFFICIENT_TO_DISPLAY_ALL_BUTTONS,
                Type = Type
            });
            
            // IsDisplayedInFreeVersion is set here and on a few others, but not on every visible
            // setting.
            AddSetting(new PuUserSetting<PuBooleanSetting>() 
            { 
                Id = CAN_SHOW_HINTS,
                IsDisplayedInFreeVersion = true,
                DefaultValue = new PuBooleanSetting(true),
                Value = new PuBooleanSetting(true),
                SettingGroup = "Notifications", 
                DisplayName = PuCommon.Properties.Translations.SHOW_POWERPOINT_HINTS_AT_STARTUP, 
                Type = Type 
            });

            // The radio's choices must be built before the radio, because PuRadioSetting takes the
            // list in its constructor. Inside starts as true and outside as false, so inside is
            // the initial choice.
            var stickyNotesChoiceSettings = new List<PuUserSetting<PuBooleanSetting>>
            {
                new PuUserSetting<PuBooleanSetting>()
                {
                    Id = IS_STICKY_NOTES_ON_THE_INSIDE,
                    DefaultValue = new PuBooleanSetting(true),
                    Value = new PuBooleanSetting(true),
                    SettingGroup = "Sticky Notes", 
                    DisplayName = PuCommon.Properties.Translations.INSIDE_CORNER_OF_THE_SLIDE, 
                    Type = Type 
                },

                new PuUserSetting<PuBooleanSetting>()
                {
                    Id = IS_STICKY_NOTES_ON_THE_OUTSIDE,
                    DefaultValue = new PuBooleanSetting(false),
                    Value = new PuBooleanSetting(false),
                    SettingGroup = "Sticky Notes", 
                    DisplayName = PuCommon.Properties.Translations.OUTSIDE_CORNER_OF_THE_SLIDE, 
                    Type = Type 
                }
            };
            // DefaultValue and Value each get their own PuRadioSetting, built from the same choice
            // list and named with the radio's own id.
            AddSetting(new PuUserSetting<PuRadioSetting>
            {
                Id = STICKY_NOTES_INSERTION_POSITION,
                DefaultValue = new PuRadioSetting(stickyNotesChoiceSettings, STICKY_NOTES_INSERTION_POSITION),
                Value = new PuRadioSetting(stickyNotesChoiceSettings, STICKY_NOTES_INSERTION_POSITION),
                SettingGroup = "Sticky notes",
                DisplayName = PuCommon.Properties.Translations.STICKY_NOTES_INSERTION_POSITION, 
                Type = Type
            });
            // Stamp height and width are hidden, with "50" as the default for both. Neither is
            // saved by its setter.
            AddSetting(new PuUserSetting<PuStringSetting>
            {
                Id = STAMPS_PERCENTAGE_HEIGHT_ID,
                IsHidden = true,
                DefaultValue = new PuStringSetting("50"), 
                Value = new PuStringSetting("50"), 
                SettingGroup = "Stamps", 
                DisplayName = string.Empty, 
                Type = Type 
            });
            AddSetting(new PuUserSetting<PuStringSetting>
            {
                Id = STAMPS_PERCENTAGE_WIDTH_ID,
                IsHidden = true,
                DefaultValue = new PuStringSetting("50"), 
                Value = new PuStringSetting("50"), 
                SettingGroup = "Stamps", 
                DisplayName = string.Empty, 
                Type = Type 
            });
            // Hidden list of language ids. It starts from DefaultLanguagesList, the same string
            // ChosenLanguages falls back to.
            AddSetting(new PuUserSetting<PuStringSetting>()
            { 
                Id = LANGUAGES_MY_LIST,
                IsHidden = true,
                DefaultValue = new PuStringSetting(DefaultLanguagesList), 
                Value = new PuStringSetting(DefaultLanguagesList), 
                SettingGroup = "Languages", 
                DisplayName = string.Empty, 
                Type = Type
            });
            // Hidden agenda-level list, starting from DefaultAgendaLevelList.
            AddSetting(new PuUserSetting<PuStringSetting>()
            { 
                Id = AGENDA_LEVELS,
                IsHidden = true,
                DefaultValue = new PuStringSetting(DefaultAgendaLevelList), 
                Value = new PuStringSetting(DefaultAgendaLevelList), 
                SettingGroup = "Agenda", 
                DisplayName = string.Empty, 
                Type = Type
            });
            // The numeric text is parsed by AgendaTableOfContentType into that enum; "1" is the
            // starting value.
            AddSetting(new PuUserSetting<PuStringSetting>()
            { 
                Id = AGENDA_TABLE_OF_CONTENT_STYLE_TYPE,
                IsHidden = true,
                DefaultValue = new PuStringSetting("1"), 
                Value = new PuStringSetting("1"), 
                SettingGroup = "Agenda", 
                DisplayName = string.Empty, 
                Type = Type
            });

            // Literal id that must stay identical to the one used in the OpenTabExplorerAtStartup
            // property.
            AddSetting(new PuUserSetting<PuBooleanSetting>()
            { 
                Id = "OpenTabExplorerAtStartup",
                IsDisplayedInFreeVersion = true,
                DefaultValue = new PuBooleanSetting(false),
                Value = new PuBooleanSetting(false), 
                SettingGroup = "Tab Explorer", 
                DisplayName = PuCommon.Properties.Translations.OPEN_TAB_EXPLORER_AT_STARTUP, 
                Type = Type
            });
            AddSetting(new PuUserSetting<PuBooleanSetting>()
            { 
                Id = "OneLinePerApplication", 
                IsDisplayedInFreeVersion = true,
                DefaultValue = new PuBooleanSetting(true), 
                Value = new PuBooleanSetting(true), 
                SettingGroup = "Tab Explorer", 
                DisplayName = PuCommon.Properties.Translations.IN_TAB_EXPLORER_USE_ONE_LINE_PER_APPLICATION, 
                Type = Type
            });
            // Hidden height string "125", read back as an int by TabExplorerHeight.
            AddSetting(new PuUserSetting<PuStringSetting>()
            { 
                Id = "TabExplorerHeight",
                IsHidden = true,
                DefaultValue = new PuStringSetting("125"), 
                Value = new PuStringSetting("125"), 
                SettingGroup = "Tab Explorer", 
                DisplayName = string.Empty,
                Type = Type
            });
            // Hidden width string "350", matched by the literal id in TaskPaneLibraryWidth.
            AddSetting(new PuUserSetting<PuStringSetting>()
            { 
                Id = "TaskPaneLibraryWidth",
                IsHidden = true,
                DefaultValue = new PuStringSetting("350"), 
                Value = new PuStringSetting("350"), 
                SettingGroup = "Library", 
                DisplayName = string.Empty,
                Type = Type
            });
            AddSetting(new PuUserSetting<PuBooleanSetting>()
            { 
                Id = "OpenTaskPaneLibraryAtStartup",
                IsDisplayedInFreeVersion = true,
                DefaultValue = new PuBooleanSetting(false),
                Value = new PuBooleanSetting(false), 
                SettingGroup = "Library", 
                DisplayName = PuCommon.Properties.Translations.OPEN_LIBRARY_AT_STARTUP, 
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>()
            {
                Id = TASK_PANE_AGENDA_WIDTH,
                IsHidden = true,
                DefaultValue = new PuStringSetting("250"), 
                Value = new PuStringSetting("250"), 
                SettingGroup = "Agenda", 
                DisplayName = string.Empty,
                Type = Type
            });
            // Hidden index string "3". It is read as an int by
            // PexelsPhotoFormatDefaultCategoryIndex.
            AddSetting(new PuUserSetting<PuStringSetting>()
            {
                Id = PEXELS_PHOTO_FORMAT_DEFAULT_CATEGORY_INDEX,
                IsHidden = true,
                DefaultValue = new PuStringSetting("3"), 
                Value = new PuStringSetting("3"), 
                SettingGroup = "Library", 
                DisplayName = string.Empty,
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>()
            {
                Id = TASK_PANE_MAPS_WIDTH,
                IsHidden = true,
                DefaultValue = new PuStringSetting("300"), 
                Value = new PuStringSetting("300"), 
                SettingGroup = "Maps", 
                DisplayName = string.Empty,
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>()
            {
                Id = TASK_PANE_CLEAN_MANAGER_WIDTH,
                IsHidden = true,
                DefaultValue = new PuStringSetting("350"), 
                Value = new PuStringSetting("350"), 
                SettingGroup = "Clean", 
                DisplayName = string.Empty,
                Type = Type
            });
            // Hidden boolean, default false, under a literal id shared with its property.
            AddSetting(new PuUserSetting<PuBooleanSetting>()
            {
                Id = "CompanyTemplatesAsDefaultLibraries",
                IsHidden = true,
                DefaultValue = new PuBooleanSetting(false),
                Value = new PuBooleanSetting(false),
                SettingGroup = "Templates",
                DisplayName = string.Empty,
                Type = Type
            });
            // Marked both IsHidden and IsDisplayedInFreeVersion, with a default of true.
            AddSetting(new PuUserSetting<PuBooleanSetting>()
            { 
                Id = TOMBSTONES_MULTI_INSERTION,
                IsHidden = true,
                IsDisplayedInFreeVersion = true,
                DefaultValue = new PuBooleanSetting(true),
                Value = new PuBooleanSetting(true), 
                SettingGroup = "Library", 
                DisplayName = string.Empty, 
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>()
            { 
                Id = TOMBSTONES_DEFAULT_LAYOUT,
                IsHidden = true,
                DefaultValue = new PuStringSetting(""), 
                Value = new PuStringSetting(""), 
                SettingGroup = "Library", 
                DisplayName = string.Empty, 
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>()
            { 
                Id = LIBRARY_TEMPLATES_FAVORITE_CATEGORY,
                IsHidden = true,
                DefaultValue = new PuStringSetting(""), 
                Value = new PuStringSetting(""), 
                SettingGroup = "Templates", 
                DisplayName = string.Empty, 
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>()
            {
                Id = TOMBSTONES_SORT_BY_FILTER_NAME,
                IsHidden = true,
                DefaultValue = new PuStringSetting(""),
                Value = new PuStringSetting(""),
                SettingGroup = "Tombstones",
                DisplayName = string.Empty,
                Type = Type
            });
            // "0" is the numeric text of the enum's zero value, the same result
            // TombstonesSortBySortType returns when parsing fails.
            AddSetting(new PuUserSetting<PuStringSetting>()
            {
                Id = TOMBSTONES_SORT_BY_SORT_TYPE,
                IsHidden = true,
                DefaultValue = new PuStringSetting("0"),
                Value = new PuStringSetting("0"),
                SettingGroup = "Tombstones",
                DisplayName = string.Empty,
                Type = Type
            });
            // Registered under a literal id with an empty default. No property in this class reads
            // it, but it carries the PowerPoint Type, so it is still written with the other string
            // settings.
            AddSetting(new PuUserSetting<PuStringSetting>()
            { 
                Id = "ConfiguredTemplates",
                IsHidden = true,
                DefaultValue = new PuStringSetting(string.Empty), 
                Value = new PuStringSetting(string.Empty), 
                SettingGroup = "Configured templates",
                DisplayName = string.Empty, 
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>()
            { 
                Id = TASK_PANE_LINK_MANAGER_WIDTH,
                IsHidden = true,
                DefaultValue = new PuStringSetting("350"), 
                Value = new PuStringSetting("350"), 
                SettingGroup = "Link Manager",
                DisplayName = string.Empty, 
                Type = Type
            });
            // Empty default, which TemplatesSortBy hands to TryGetList when nothing has been saved
            // yet.
            AddSetting(new PuUserSetting<PuStringSetting>()
            {
                Id = TEMPLATES_SORT_BY,
                IsHidden = true,
                DefaultValue = new PuStringSetting(""),
                Value = new PuStringSetting(""),
                SettingGroup = "Templates",
                DisplayName = string.Empty,
                Type = Type
            });
            // IsHidden is taken from LicenseManager.Instance.IsPremiumLicense once, at
            // registration, so the flag reflects the license state at that moment.
            AddSetting(new PuUserSetting<PuBooleanSetting>()
            { 
                Id = ADD_COMMERCIAL_SLIDE_NOTES,
                IsHidden = LicenseManager.Instance.IsPremiumLicense,
                IsDisplayedInFreeVersion = true,
                DefaultValue = new PuBooleanSetting(true),
                Value = new PuBooleanSetting(true), 
                SettingGroup = "General", 
                DisplayName = PuCommon.Properties.Translations.ADD_NOTES_WHEN_TEMPLATES_OR_AGENDA_PAGES_ARE_INSERTED, 
                Type = Type
            });
            
            // Choice list for the links radio. Adjust starts false and lock-to-preserve-format
            // starts true; all entries and the radio are hidden.
            var linksLockDataSource = new List<PuUserSetting<PuBooleanSetting>>
            {
                new PuUserSetting<PuBooleanSetting>()
                {
                    Id = SHOULD_ADJUST_DATA_SOURCE,
                    IsHidden = true,
                    DefaultValue = new PuBooleanSetting(false),
                    Value = new PuBooleanSetting(false),
                    SettingGroup = "Links",
                    DisplayName = string.Empty,
                    Type = Type
                },

                new PuUserSetting<PuBooleanSetting>()
                {
                    Id = SHOULD_LOCK_DATA_SOURCE_TO_PRESERVE_FORMAT,
                    IsHidden = true,
                    DefaultValue = new PuBooleanSetting(true),
                    Value = new PuBooleanSetting(true),
                    SettingGroup = "Links",
                    DisplayName = string.Empty,
                    Type = Type
                }
            };
            // The radio that LinksLockDataSource reads. Its own id is passed to both
            // PuRadioSetting instances along with the choice list.
            AddSetting(new PuUserSetting<PuRadioSetting>
            {
                Id = LINKS_LOCK_DATA_SOURCE,
                IsHidden = true,
                DefaultValue = new PuRadioSetting(linksLockDataSource, LINKS_LOCK_DATA_SOURCE),
                Value = new PuRadioSetting(linksLockDataSource, LINKS_LOCK_DATA_SOURCE),
                SettingGroup = "Links",
                DisplayName = string.Empty,
                Type = Type
            });

            // Organize margins start at 30 except the top margin, which starts at 75.
            AddSetting(new PuUserSetting<PuStringSetting>()
            { 
                Id = ORGANIZE_MARGIN_LEFT,
                IsHidden = true,
                DefaultValue = new PuStringSetting("30"), 
                Value = new PuStringSetting("30"), 
                SettingGroup = "Organize", 
                DisplayName = string.Empty, 
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>() 
            { 
                Id = ORGANIZE_MARGIN_RIGHT,
                IsHidden = true,
                DefaultValue = new PuStringSetting("30"), 
                Value = new PuStringSetting("30"), 
                SettingGroup = "Organize",
                DisplayName = string.Empty, 
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>()
            {
                Id = ORGANIZE_MARGIN_TOP,
                IsHidden = true,
                DefaultValue = new PuStringSetting("75"), 
                Value = new PuStringSetting("75"), 
                SettingGroup = "Organize",
                DisplayName = string.Empty, 
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>() 
            { 
                Id = ORGANIZE_MARGIN_BOTTOM,
                IsHidden = true,
                DefaultValue = new PuStringSetting("30"), 
                Value = new PuStringSetting("30"), 
                SettingGroup = "Organize",
                DisplayName = string.Empty, 
                Type = Type
            });
            // Row and column spacing both start at "15"; the lock flag below starts false.
            AddSetting(new PuUserSetting<PuStringSetting>()
            {
                Id = ORGANIZE_ROWS_SPACING,
                IsHidden = true,
                DefaultValue = new PuStringSetting("15"), 
                Value = new PuStringSetting("15"), 
                SettingGroup = "Organize",
                DisplayName = string.Empty, 
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>() 
            { 
                Id = ORGANIZE_COLUMNS_SPACING,
                IsHidden = true,
                DefaultValue = new PuStringSetting("15"), 
                Value = new PuStringSetting("15"), 
                SettingGroup = "Organize",
                DisplayName = string.Empty, 
                Type = Type
            });
            AddSetting(new PuUserSetting<PuBooleanSetting>()
            {
                Id = ORGANIZE_SHOULD_LOCK_ROWS_AND_COLUMNS_SPACING,
                IsHidden = true,
                DefaultValue = new PuBooleanSetting(false),
                Value = new PuBooleanSetting(false),
                SettingGroup = "Organize",
                DisplayName = string.Empty,
                Type = Type
            });
            AddSetting(new PuUserSetting<PuBooleanSetting>() 
            { 
                Id = ORGANIZE_CAN_HAVE_INCOMPLETE_ROWS,
                IsHidden = true,
                DefaultValue = new PuBooleanSetting(false),
                Value = new PuBooleanSetting(false),
                SettingGroup = "Organize",
                DisplayName = string.Empty, 
                Type = Type
            });
            // The only organize boolean that starts true.
            AddSetting(new PuUserSetting<PuBooleanSetting>() 
            { 
                Id = ORGANIZE_IS_FIX_GROUP_SIZE,
                IsHidden = true,
                DefaultValue = new PuBooleanSetting(true),
                Value = new PuBooleanSetting(true),
                SettingGroup = "Organize", 
                DisplayName = string.Empty, 
                Type = Type
            });

            // Not hidden, so it is the organize setting that appears in the settings list, with a
            // default of false.
            AddSetting(new PuUserSetting<PuBooleanSetting>() 
            { 
                Id = ORGANIZE_CAN_SHOW_TOOLBAR,
                DefaultValue = new PuBooleanSetting(false), 
                Value = new PuBooleanSetting(false), 
                SettingGroup = "Organize",
                DisplayName = PuCommon.Properties.Translations.SHOW_ORGANIZE_TOOLBAR_WHEN_SIMILAR_SHAPES_ARE_SELECTED, 
                Type = Type
            });

            // The three file-template strings are hidden in the "Themes" group and start empty.
            AddSetting(new PuUserSetting<PuStringSetting>
            {
                Id = DEFAULT_FILE_TEMPLATE_PATH,
                DefaultValue = new PuStringSetting(string.Empty),
                Value = new PuStringSetting(string.Empty),
                SettingGroup = "Themes",
                IsHidden = true,
                DisplayName = string.Empty,
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>
            {
                Id = LAST_DEFAULT_FILE_TEMPLATE_PATH_FROM_SERVER,
                DefaultValue = new PuStringSetting(string.Empty),
                Value = new PuStringSetting(string.Empty),
                SettingGroup = "Themes",
                IsHidden = true,
                DisplayName = string.Empty,
                Type = Type
            });
            AddSetting(new PuUserSetting<PuStringSetting>
            {
                Id = LAST_DEFAULT_FILE_TEMPLATE_DATE_FROM_SERVER,
                DefaultValue = new PuStringSetting(string.Empty),
                Value = new PuStringSetting(string.Empty),
                SettingGroup = "Themes",
                IsHidden = true,
                DisplayName = string.Empty,
                Type = Type
            });
        }

        /// <summary>
        /// Writes this type's settings into a child of userSettingsNode. Each Where is lazy, so
        /// both the Any checks and the GetXmlFrom calls enumerate the base dictionaries as they are
        /// when the method runs. Only entries whose Type is PowerPoint take part.
        /// </summary>
        protected override void SerializeSlaves(XmlDocument doc, XmlNode userSettingsNode)
        {
            var boolList = UserSettingsBool.Values.Where(s => s.Type == Type);
            var strList = UserSettingsStr.Values.Where(s => s.Type == Type);
            var directories = UserSettingsDirectory.Values.Where(s => s.Type == Type);
            var radioButtonsList = UserSettingsRadio.Values.Where(s => s.Type == Type);
            var comboboxList = UserSettingsCombobox.Values.Where(s => s.Type == Type);
            var colorList = UserSettingsColor.Values.Where(s => s.Type == Type);

            // When no PowerPoint setting of any kind exists, the method returns without touching
            // the XML, so an existing PowerPoint node stays as it was.
            if (boolList.Any()
                || strList.Any()
                || directories.Any()
                || radioButtonsList.Any()
                || comboboxList.Any()
                || colorList.Any())
            {
                // GetOrCreateNode reuses a PowerPoint node if one is present and adds one
                // otherwise.
                var node = GetOrCreateNode(doc, userSettingsNode, "PowerPoint");
                // XmlNode.RemoveAll drops every child and attribute of the node. After this line
                // the node holds only what the six writers below add in this pass, in the order
                // bool, directory, string, radio, combobox, color.
                node.RemoveAll();
                GetXmlFromBoolList(boolList, doc, node);
                GetXmlFromDirectoryList(directories, doc, node);
                GetXmlFromStrList(strList, doc, node);
                GetXmlFromRadioList(radioButtonsList, doc, node);
                GetXmlFromComboboxList(comboboxList, doc, node);
                GetXmlFromColorList(colorList, doc, node);
            }
        }
        /// <summary>
        /// The enum is stored as numeric text, like the tombstone sort type. Unparsable text gives
        /// the enum's zero value.
        /// </summary>
        public AgendaTableOfContentType AgendaTableOfContentType
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(AGENDA_TABLE_OF_CONTENT_STYLE_TYPE);
                Enum.TryParse(setting.Value.Value, out AgendaTableOfContentType res);
                // A stored TableOfContent2Legacy is never returned; callers get TableOfContent1 in
                // its place. The stored text is left unchanged until the setter runs.
                if (res == AgendaTableOfContentType.TableOfContent2Legacy) res = AgendaTableOfContentType.TableOfContent1;
                return res;
            }
            set
            {
                // Stores the underlying integer as text and saves at once. Storing
                // TableOfContent2Legacy is allowed, but the getter will still report
                // TableOfContent1.
                GetSetting<PuStringSetting>(AGENDA_TABLE_OF_CONTENT_STYLE_TYPE).Value = ((int)value).ToString();
                Serialize();
            }
        }

        /// <summary>
        /// The getter has two fallbacks. If the stored list comes back empty, the registered
        /// default string is split instead. Because TryGetAgendaLevels yields one level for every
        /// string, the second check only fires when that default split is empty as well.
        /// </summary>
        public List<PuAgendaLevel> AgendaLevels
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(AGENDA_LEVELS);
                // TryGetListValue and GetStrToList are base helpers that split a stored string
                // into items. Example: the default gives the items "3", "1" and "6".
                var list = TryGetListValue(setting);
                if (!list.Any()) list = GetStrToList(setting.DefaultValue);
                var agendaLevels = TryGetAgendaLevels(list);
                if (!agendaLevels.Any()) agendaLevels = TryGetAgendaLevels(GetStrToList(setting.DefaultValue));
                return agendaLevels;
            }
            set
            {
                string agendaLevelsStr;
                // An empty list stores DefaultAgendaLevelList. Otherwise each level's Type is
                // written as its integer, and the values are joined with SEPARATOR; types 3 and 1
                // become "3" + SEPARATOR + "1". The Any check matters because Aggregate without a
                // seed throws on an empty sequence, and a null value throws at Any. Levels are
                // written in list order, and their Index is not stored. This setter does not call
                // Serialize.
                if (!value.Any()) agendaLevelsStr = DefaultAgendaLevelList;
                else agendaLevelsStr = value.Select(p => ((int)p.Type).ToString()).Aggregate((a, b) => $"{a}{SEPARATOR}{b}");
                GetSetting<PuStringSetting>(AGENDA_LEVELS).Value = agendaLevelsStr;
            }
        }

        /// <summary>
        /// Builds one PuAgendaLevel per string, using the string's position as its index.
        /// Enum.TryParse accepts numeric text even when no member has that value, and an unparsable
        /// item becomes the enum's zero value rather than being skipped, so the result always has
        /// as many items as the input. Example: "3", "x" gives index 0 with type 3 and index 1 with
        /// type 0.
        /// </summary>
        private static List<PuAgendaLevel> TryGetAgendaLevels(List<string> agendaLevelsStr)
        {
            var res = new List<PuAgendaLevel>();
            for (var index = 0; index < agendaLevelsStr.Count; index++)
            {
                var s = agendaLevelsStr[index];
                Enum.TryParse(s, out AgendaLevelType agendaLevelType);
                var agendaLevel = new PuAgendaLevel(index, agendaLevelType);
                res.Add(agendaLevel);
            }

            return res;
        }

        /// <summary>
        /// Same fallback shape as AgendaLevels. Here the second fallback can matter:
        /// TryGetLanguages drops ids it cannot match, so a stored list made only of unknown ids
        /// produces an empty result and the default ids are used instead.
        /// </summary>
        public List<PptLanguage> ChosenLanguages
        {
            get
            {
                var setting = GetUserSetting<PuStringSetting>(LANGUAGES_MY_LIST);
                var list = TryGetListValue(setting);
                if (!list.Any()) list = GetStrToList(setting.DefaultValue);
                var languages = TryGetLanguages(list);
                if (!languages.Any()) languages = TryGetLanguages(GetStrToList(setting.DefaultValue));
                return languages;
            }
            set
            {
                string languagesStr;
                // An empty list stores DefaultLanguagesList. Otherwise the languages' Id values
                // are joined with SEPARATOR in list order, and the Any check keeps Aggregate from
                // seeing an empty sequence. This setter does not call Serialize.
                if (!value.Any()) languagesStr = DefaultLanguagesList;
                else languagesStr = value.Select(p => p.Id).Aggregate((a, b) => $"{a}{SEPARATOR}{b}");
                GetSetting<PuStringSetting>(LANGUAGES_MY_LIST).Value = languagesStr;
            }
        }

        /// <summary>
        /// Maps each id to the first language in LanguageManager.AllLanguages with an equal Id,
        /// using an exact, case-sensitive string comparison. Unknown ids are skipped. Input order
        /// is kept and repeated ids yield repeated entries. Each lookup scans AllLanguages from the
        /// start.
        /// </summary>
        private static List<PptLanguage> TryGetLanguages(List<string> languages)
        {
            var res = new List<PptLanguage>();
            foreach (var language in languages)
            {
                var language1 = language;
                var lg = LanguageManager.AllLanguages.FirstOrDefault(l => l.Id == language1);
                if (lg != null) res.Add(lg);
            }

            return res;
        }
    }
}
