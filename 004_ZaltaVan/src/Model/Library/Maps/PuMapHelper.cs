/*
 * Keeps a data map in an Office document in step with its data. The map is a group shape whose
 * sub-shapes are told apart by lowercase name prefixes, and whose area values, user data and
 * settings are stored as JSON in alternative text; the same data can also be laid out as an Excel
 * table. GetAreas and GetAreaDictionary turn area shapes or worksheet rows into PuMapArea entries,
 * keyed seven ways by CreateDictEntries so that each label shape can find its area by its own
 * lowered name. GetMapSettings reads the display options from which sub-shapes are visible.
 * UpdateMapValues compares new and previous settings and values, and repaints fills, label fonts,
 * texts and legends under a locked theme, skipping most shapes whose inputs did not change.
 * UpdateMapShapeCommon then writes the chosen coloring into the MapsGroup and serializes it onto
 * the group shape, while subclasses supply selection, map update and storage hooks.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Coloring;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model;
using PuCommon.Model.Email;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Scientific;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Actions;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.Library.Maps
{
    public abstract partial class PuMapHelper : IPuMapHelper
    {
        #region Constants

        /// <summary>
        /// Shape names are compared after lowering them through NameToLower, so these prefixes are
        /// all lowercase. Several prefixes start with others: the legend-number-dark prefix begins
        /// with the legend-number prefix, and the dark prefix begins with the bare label prefix.
        /// The order of the StartsWith checks below therefore decides which branch a shape takes.
        /// </summary>
        public const string ETIQUETTE = "etiquette -";
        public const string IGNORE_TAG = "ignore";

        public const string ZALTAVAN_MAP = "ZALTAVAN_DATA_MAP";
        /// <summary>
        /// A sub-shape whose name starts with the title or storage name is not an area shape and
        /// has no area name.
        /// </summary>
        public const string ZALTAVAN_MAP_TITLE = "ZALTAVAN_DATA_MAP_TITLE";
        public const string ZALTAVAN_MAP_STORAGE = "ZALTAVAN_DATA_MAP_STORAGE";

        public const string ETIQUETTE_DARK = "etiquette - dark -";
        public const string ETIQUETTE_IGNORE = "etiquette - ignore";
        public const string ETIQUETTE_NO_AREA_NAME = "etiquette - ignore - no area name -";
        public const string ETIQUETTE_NO_VALUES = "etiquette - ignore - no values -";
        public const string ETIQUETTE_LEGEND_NUMBER = "etiquette - legend - number -";
        public const string ETIQUETTE_LEGEND_NUMBER_DARK = "etiquette - legend - number - dark -";
        public const string ETIQUETTE_LEGEND_AREA_DARK = "etiquette - legend - area - dark -";
        public const string ETIQUETTE_LEGEND_VALUE_DARK = "etiquette - legend - value - dark -";
        /// <summary>
        /// This name ends with a space. The exact comparisons in IsColorLegendShape match only a
        /// name that ends the same way, while the StartsWith checks use it as the common prefix of
        /// the bar, min-value and max-value items.
        /// </summary>
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR = "etiquette - gradientcolorlegend - dark - ";
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR_SHAPE = "etiquette - gradientcolorlegend - dark - shape";
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR_MIN_VALUE = "etiquette - gradientcolorlegend - dark - minvalue";
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR_MAX_VALUE = "etiquette - gradientcolorlegend - dark - maxvalue";
        /// <summary>
        /// Range legend items all share this prefix, and the number and colour items carry their
        /// 1-based position as the last word of their name.
        /// </summary>
        public const string ETIQUETTE_LEGEND_RANGE_COLOR = "etiquette - rangecolorlegend - dark - ";
        public const string ETIQUETTE_LEGEND_RANGE_COLOR_NUMBER = "etiquette - rangecolorlegend - dark - number - ";
        public const string ETIQUETTE_LEGEND_RANGE_COLOR_COLOR = "etiquette - rangecolorlegend - dark - color - ";
        public const string ETIQUETTE_CITY = "etiquette - city -";
        public const string ETIQUETTE_CIRCLE = "etiquette - circle -";

        public const int RANGES_COLORS_LIMIT = 10;
        /// <summary>
        /// Upper bound on serialized storage text. SaveStorageShapeMapAreas does not write anything
        /// longer and returns false instead.
        /// </summary>
        public const int MAX_CHARACTERS_IN_ALTERNATIVE_TEXT = 65530;

        /// <summary>
        /// Minimum number of range entries. GetRangesSettings keeps adding entries until a group
        /// holds at least this many.
        /// </summary>
        public const int DEFAULT_RANGE_SETTINGS_COUNT = 2;

        public const string COLUMN1_TITLE_PLACEHOLDER = "AREA_MUST_BE_TRANSLATED";
        public const string COLUMN2_TITLE_PLACEHOLDER = "VALUE_MUST_BE_TRANSLATED";

        /// <summary>
        /// The row that holds the column titles. Data rows start directly below it.
        /// </summary>
        public const int TABLE_FIRST_ROW_INDEX = 1;

        // Joined from the older copy (ZaltaVan.Model.Maps.PuMapHelper), which writes these literally:
        // the sub-groups of a map are told by the name "group", range names start with the storage
        // name, the design-time range and gradient colour is white, labels join with a space.
        public const string SECTOR_LOWER = "group";
        public const string MAP_RANGE = ZALTAVAN_MAP_STORAGE;
        public const string MAP_COLOR_ACCENT1_FOR_DESIGN_WPF = "#FFFFFF";
        public const string WHITE_SPACE = " ";

        #endregion

        /// <summary>
        /// Shared with subclasses. It is used for the newer-version check and is handed to the JSON
        /// converter that reads MapsGroup.
        /// </summary>
        protected readonly IVersionManager VersionManager;
        private readonly IOfficeColorProvider _colorProvider;
        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly IEmailActions _emailActions;
        private readonly IEmailService _emailService;
        private readonly IInstallationService _installationService;
        private readonly INotificationManager _notificationManager;

        protected PuMapHelper(ICustomUiUpdater customUiUpdater,
            IOfficeColorProvider colorProvider,
            IOfficeColorManager colorManager,
            IInstallationService installationService,
            IVersionManager versionManager,
            INotificationManager notificationManager,
            IEmailService emailService,
            IEmailActions emailActions)
        {
            _customUiUpdater = customUiUpdater;
            _colorProvider = colorProvider;
            ColorManager = colorManager;
            _installationService = installationService;
            VersionManager = versionManager;
            _notificationManager = notificationManager;
            _emailService = emailService;
            _emailActions = emailActions;
        }

        public static string TaskPaneTitle => Translations.MAPS;
        public static bool SmoothUpdate => true;
        /// <summary>
        /// Supplies the theme accent colours for new ranges, and is locked for the duration of
        /// UpdateMapValues.
        /// </summary>
        protected IOfficeColorManager ColorManager { get; }

        /// <summary>
        /// Builds one new range entry. On first creation the threshold is the midpoint of the
        /// areas' minimum and maximum: min 2 and max 10 give 6. Otherwise it reads the entry before
        /// the last one (index 1 with 3 entries, index 0 with 1 entry). If the minimum lies below
        /// that threshold it takes their midpoint: threshold 6 and min 2 give 4. If not, it takes
        /// one less than the threshold.
        /// </summary>
        public RangeSettings CreateRangeSettings(MapsGroup mapsGroup, Dictionary<string, PuMapArea> areaDictionary, bool firstCreation, bool isInDesignMode = false)
        {
            var min = GetMinValue(areaDictionary.Values);

            double comparisonValue;

            // With no areas, min is float.MaxValue and max is float.MinValue, so their sum is 0
            // and the threshold is 0.
            if (firstCreation) comparisonValue = (GetMaxValue(areaDictionary.Values) + min) / 2;
            else
            {
                // This path needs a non-empty RangesSettings, because the index is taken from its
                // count.
                var index = mapsGroup.RangesSettings.Count - 1;

                if (index > 0) index--;

                var previousComparison = mapsGroup.RangesSettings[index].ComparisonValue;

                if (min < previousComparison) comparisonValue = (previousComparison + min) / 2;
                else comparisonValue = previousComparison - 1;
            }

            // The colour is white in design mode. Otherwise it depends on how many entries already
            // exist before this one is added.
            return new RangeSettings(isInDesignMode ? MAP_COLOR_ACCENT1_FOR_DESIGN_WPF : GetRangeColor(mapsGroup).ToString(), comparisonValue, RangeOperatorType.SuperiorOrEqual, RangeComparisonType.Number);
        }

        /// <summary>
        /// Reads the MapsGroup stored in the group shape's alternative text. When that group was
        /// saved by a more recent version than the running one, it queues a warning whose click
        /// action opens the license view. The group is returned in either case.
        /// </summary>
        public MapsGroup InitializeMapsGroup(IOfficeShape mapsGroupShape)
        {
            var mapsGroup = GetMapsGroup(mapsGroupShape);

            if (Helper.IsMoreRecentVersion(mapsGroup.GetVersion(), VersionManager))
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_ZALTAVAN,
                    Translations.NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_ZALTAVAN, NotificationType.Warning, () => OfficeActions.OpenAboutYourLicenseView(_customUiUpdater, _installationService, VersionManager, _notificationManager, _emailService, _emailActions)));
            }

            return mapsGroup;
        }

        /// <summary>
        /// True only when at least one colour legend item is visible. Hidden legend items do not
        /// count, and the result is false when no map is selected.
        /// </summary>
        public bool HasColorLegend()
        {
            var mapShape = GetSelectedMapShape();
            if (mapShape == null) return false;

            foreach (var item in mapShape.GroupItemsOfficeShape)
            {
                if (IsColorLegendShape(item.NameToLower) && item.Visible == MsoTriState.msoTrue)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Reports whether any legend label exists, visible or not.
        /// </summary>
        public bool HasLegendShapes()
        {
            return HasLegend(false);
        }

        /// <summary>
        /// Reports the visibility of the first legend label found.
        /// </summary>
        public bool HasLegend()
        {
            return HasLegend(true);
        }

        /// <summary>
        /// Does nothing when no map is selected. Otherwise it clears the current selection, then
        /// selects each colour legend item of the selected map.
        /// </summary>
        public void SelectColorLegend()
        {
            var mapShape = GetSelectedMapShape();
            if (mapShape == null) return;

            UnselectShapes();

            foreach (var item in mapShape.GroupItemsOfficeShape)
            {
                if (IsColorLegendShape(item.NameToLower)) item.Select(false);
            }
        }

        /// <summary>
        /// Same pattern as SelectColorLegend, but for the number, value and area legend labels.
        /// </summary>
        public void SelectLegend()
        {
            var mapShape = GetSelectedMapShape();
            if (mapShape == null) return;

            UnselectShapes();

            foreach (var item in mapShape.GroupItemsOfficeShape)
            {
                if (IsLegendShape(item.NameToLower)) item.Select();
            }
        }

        /// <summary>
        /// Expects a lowered name, and matches the number, value and area legend labels by prefix.
        /// </summary>
        protected bool IsLegendShape(string shapeName)
        {
            return shapeName.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK) || shapeName.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK) || shapeName.StartsWith(ETIQUETTE_LEGEND_AREA_DARK);
        }

        /// <summary>
        /// Any range-colour legend item matches by prefix. Gradient items match only by exact name,
        /// so a gradient item whose name has extra text after these names is not counted.
        /// </summary>
        protected bool IsColorLegendShape(string shapeName)
        {
            if (shapeName.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR)) return true;

            return shapeName is ETIQUETTE_LEGEND_GRADIENT_COLOR or ETIQUETTE_LEGEND_RANGE_COLOR or
                   ETIQUETTE_LEGEND_GRADIENT_COLOR_SHAPE or
                   ETIQUETTE_LEGEND_GRADIENT_COLOR_MIN_VALUE or
                   ETIQUETTE_LEGEND_GRADIENT_COLOR_MAX_VALUE or
                   ETIQUETTE_LEGEND_RANGE_COLOR_NUMBER or
                   ETIQUETTE_LEGEND_RANGE_COLOR_COLOR;
        }

        /// <summary>
        /// Returns the area name carried by a shape name. Group, title and storage shapes give an
        /// empty string. For labels, the prefix is cut off and the rest is trimmed, keeping the
        /// original casing. For example, "Etiquette - Dark - North" is lowered for the test, then
        /// cut after the 18-character dark prefix to give "North". A name with no known prefix is
        /// returned unchanged.
        /// </summary>
        public static string GetAreaName(string areaShapeName)
        {
            var nameToLower = areaShapeName.ToLower();

            if (nameToLower.StartsWith(SECTOR_LOWER)) return string.Empty;
            if (nameToLower.StartsWith(ZALTAVAN_MAP_TITLE.ToLower())) return string.Empty;
            if (nameToLower.StartsWith(ZALTAVAN_MAP_STORAGE.ToLower())) return string.Empty;

            // The dark prefix is tested before the bare label prefix, which it starts with. In the
            // other order, "dark -" would remain in the returned name.
            if (nameToLower.StartsWith(ETIQUETTE_DARK)) return areaShapeName.Substring(ETIQUETTE_DARK.Length, areaShapeName.Length - ETIQUETTE_DARK.Length).Trim();
            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_AREA_DARK)) return areaShapeName.Substring(ETIQUETTE_LEGEND_AREA_DARK.Length, areaShapeName.Length - ETIQUETTE_LEGEND_AREA_DARK.Length).Trim();
            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK)) return areaShapeName.Substring(ETIQUETTE_LEGEND_NUMBER_DARK.Length, areaShapeName.Length - ETIQUETTE_LEGEND_NUMBER_DARK.Length).Trim();
            if (nameToLower.StartsWith(ETIQUETTE)) return areaShapeName.Substring(ETIQUETTE.Length, areaShapeName.Length - ETIQUETTE.Length).Trim();

            return areaShapeName;
        }

        /// <summary>
        /// Derives the display options from the current state of the group's sub-shapes, not from
        /// stored settings. Only the coloring choice and the gradient colour come from the
        /// MapsGroup.
        /// </summary>
        public MapSettings GetMapSettings(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, List<RangeSettingsViewModel> rangesSettings)
        {
            var showAreaNames = GetShowAreaNames(mapsGroupShape);
            var showCities = GetShowCities(mapsGroupShape);
            var showValues = GetShowValues(mapsGroupShape);
            var showColorLegend = GetShowColorLegend(mapsGroupShape, mapsGroup);
            var outlineColor = PuColor.CreateFromHtmlColor(GetOutlineColor(mapsGroupShape));
            return GetMapSettings(showAreaNames, showCities, showValues, showColorLegend, outlineColor, mapsGroup.IsGradientColor, mapsGroup.IsRangesColor, PuColor.CreateFromHtmlColor(mapsGroup.GradientColor), rangesSettings);
        }

        /// <summary>
        /// Gradient wins when both flags are set. When neither is set, a warning is logged and
        /// gradient is used. Only the data of the chosen coloring is passed on: the gradient colour
        /// for gradient, or the range view models converted to RangeSettings for ranges.
        /// </summary>
        public static MapSettings GetMapSettings(bool showAreaNames, bool showCities, bool showValues, bool showColorLegend, PuColor outlineColor, bool isGradientChecked, bool isRangesChecked, PuColor gradientColor, List<RangeSettingsViewModel> rangesSettings)
        {
            MapColoringType mapColoringType;
            if (isGradientChecked) mapColoringType = MapColoringType.Gradient;
            else if (isRangesChecked) mapColoringType = MapColoringType.Ranges;
            else
            {
                LogHelper.Warning("If no map coloring is selected, select the gradient coloring by default.");
                mapColoringType = MapColoringType.Gradient;
            }

            return mapColoringType switch
            {
                MapColoringType.Gradient => new MapSettings(showAreaNames, showCities, showValues, showColorLegend, mapColoringType, outlineColor, gradientColor),
                MapColoringType.Ranges => new MapSettings(showAreaNames, showCities, showValues, showColorLegend, mapColoringType, outlineColor, rangesSettings.Select(rs => rs.GetRangeSettings()).ToList()),
                _ => throw new InvalidEnumArgumentException()
            };
        }

        /// <summary>
        /// Returns view models once the group has at least two range entries. Otherwise it adds one
        /// entry built as on first creation and calls itself again, so a group with no entries ends
        /// up with two, both using the midpoint threshold. The first gets Accent1 (white in design
        /// mode) and the second Accent2, because the colour depends on the count before adding. The
        /// recursive call always passes design mode false.
        /// </summary>
        public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, Dictionary<string, PuMapArea> areaDictionary, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            if (mapsGroup.RangesSettings != null && mapsGroup.RangesSettings.Count >= DEFAULT_RANGE_SETTINGS_COUNT) return GetRangesSettingsViewModel(mapsGroup, onRangeSettingsViewModelChanged);

            var rangeSettings = CreateRangeSettings(mapsGroup, areaDictionary, true, isInDesignMode);

            // Appends to an existing list, or starts a new list holding just this entry.
            if (mapsGroup.RangesSettings != null) mapsGroup.RangesSettings.Add(rangeSettings);
            else mapsGroup.RangesSettings = new() { rangeSettings };

            return GetRangesSettings(mapsGroup, areaDictionary, onRangeSettingsViewModelChanged, false);
        }

        /// <summary>
        /// Each view model gets its position and the group's own list (the same list object, not a
        /// copy), together with the change handler and the colour provider.
        /// </summary>
        private List<RangeSettingsViewModel> GetRangesSettingsViewModel(MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged)
        {
            var rangesSettingsViewModels = new List<RangeSettingsViewModel>();

            for (var rangeSettingIndex = 0; rangeSettingIndex < mapsGroup.RangesSettings.Count; rangeSettingIndex++)
            {
                var rangeSettings = mapsGroup.RangesSettings[rangeSettingIndex];
                rangesSettingsViewModels.Add(new RangeSettingsViewModel(rangeSettings, rangeSettingIndex, mapsGroup.RangesSettings, onRangeSettingsViewModelChanged, _colorProvider));
            }

            return rangesSettingsViewModels;
        }

        /// <summary>
        /// Picks the theme colour for the next range from how many entries exist. None gives
        /// Accent1. One to five give Accent2 to Accent6. Six to eleven give a derived sub-colour of
        /// Accent1 to Accent6. Any larger count falls back to Accent1.
        /// </summary>
        private PuColor GetRangeColor(MapsGroup mapsGroup)
        {
            if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count == 0)
            {
                return ColorManager.ThemeColorAccent1;
            }

            return mapsGroup.RangesSettings.Count switch
            {
                1 => ColorManager.ThemeColorAccent2,
                2 => ColorManager.ThemeColorAccent3,
                3 => ColorManager.ThemeColorAccent4,
                4 => ColorManager.ThemeColorAccent5,
                5 => ColorManager.ThemeColorAccent6,
                6 => ColorHelper.GetSubColor(ColorManager.ThemeColorAccent1, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5)),
                7 => ColorHelper.GetSubColor(ColorManager.ThemeColorAccent2, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5)),
                8 => ColorHelper.GetSubColor(ColorManager.ThemeColorAccent3, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5)),
                9 => ColorHelper.GetSubColor(ColorManager.ThemeColorAccent4, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5)),
                10 => ColorHelper.GetSubColor(ColorManager.ThemeColorAccent5, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5)),
                11 => ColorHelper.GetSubColor(ColorManager.ThemeColorAccent6, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5)),
                _ => ColorManager.ThemeColorAccent1
            };
        }

        /// <summary>
        /// Prepending float.MaxValue makes an empty sequence return float.MaxValue instead of
        /// throwing. Values 3 and 8 give 3. Values are narrowed from double to float.
        /// </summary>
        public float GetMinValue(IEnumerable<PuMapArea> areaValues)
        {
            return GetAreaValues(areaValues).Select(value => (float)value).Prepend(float.MaxValue).Min();
        }

        /// <summary>
        /// Mirror of GetMinValue. Prepending float.MinValue makes an empty sequence return
        /// float.MinValue, and values 3 and 8 give 8.
        /// </summary>
        public float GetMaxValue(IEnumerable<PuMapArea> areaValues)
        {
            return GetAreaValues(areaValues).Select(value => (float)value).Prepend(float.MinValue).Max();
        }

        private static IEnumerable<double> GetAreaValues(IEnumerable<PuMapArea> areaValues)
        {
            return areaValues.Select(area => area.Value);
        }

        /// <summary>
        /// Builds a workbook name from the storage prefix and a new GUID. Hyphens are replaced by
        /// underscores because Excel defined names cannot contain them.
        /// </summary>
        public static string GetRangeName()
        {
            return MAP_RANGE + Helper.GetNewGuid().Replace("-", "_");
        }

        /// <summary>
        /// Turns the range into an Excel table whose first row is the header, and names the table
        /// after the worksheet.
        /// </summary>
        private void CreateTable(Microsoft.Office.Interop.Excel.Worksheet worksheet, Microsoft.Office.Interop.Excel.Range range)
        {
            worksheet.ListObjects.Add(XlListObjectSourceType.xlSrcRange, range, Type.Missing, XlYesNoGuess.xlYes, Type.Missing).Name = worksheet.Name;
        }

        /// <summary>
        /// Writes the localized area and value titles into A1 and B1.
        /// </summary>
        public void SetMapDataColumnTitles(Microsoft.Office.Interop.Excel.Worksheet worksheet)
        {
            worksheet.Cells[TABLE_FIRST_ROW_INDEX, 1] = Translations.AREA;
            worksheet.Cells[TABLE_FIRST_ROW_INDEX, 2] = Translations.VALUE_FOR_COLOR;
        }

        /// <summary>
        /// Lays out map data on a worksheet: titles in row 1, then one row per area from row 2. It
        /// names the block A1:C(n+1) (5 areas give A1:C6) and turns it into a table. The returned
        /// group points at that range name, carries the current version, and starts with the white
        /// design colour as its gradient.
        /// </summary>
        public MapsGroup CreateMapData(Microsoft.Office.Interop.Excel.Worksheet worksheet, List<PuMapArea> areas, List<PuMapArea> userData)
        {
            const int userDataColumn = 3;
            SetMapDataColumnTitles(worksheet);
            // C1 takes the name of the first stored user entry, which holds the column title. When
            // there is no user data, the default comments title is used.
            worksheet.Cells[1, userDataColumn] = userData?.Count > 0 ? userData[0].Name : Translations.COMMENTS;

            const int columnCount = 3;
            var data = CreateTwoDimensionData(areas, columnCount, userData);
            SetValues(worksheet, data, "C");

            var areaRange = "A1:C" + (areas.Count + 1);
            var range = worksheet.Range[areaRange];
            var listObjectRangeName = GetRangeName();
            // The range name is set before the table is created, and the same name is stored in
            // the returned group.
            range.Name = listObjectRangeName;
            CreateTable(worksheet, range);
            ((Microsoft.Office.Interop.Excel.Range)worksheet.Columns["A"]).AutoFit();
            ((Microsoft.Office.Interop.Excel.Range)worksheet.Columns["B"]).AutoFit();
            ((Microsoft.Office.Interop.Excel.Range)worksheet.Columns["C"]).AutoFit();

            return new MapsGroup(VersionManager, listObjectRangeName, VersionManager.CurrentVersion)
            {
                GradientColor = MAP_COLOR_ACCENT1_FOR_DESIGN_WPF
            };
        }

        /// <summary>
        /// Builds the block that SetValues writes from row 2. Row i gets the area name, then its
        /// formula if it has one (otherwise its value), then user entry i+1, since entry 0 holds
        /// the column title written to C1. For example, area 0 takes user entry 1.
        /// </summary>
        private object[,] CreateTwoDimensionData(List<PuMapArea> areas, int nbColumns, List<PuMapArea> userData)
        {
            var data = new object[areas.Count, nbColumns];

            for (var i = 0; i < areas.Count; i++)
            {
                var puMapArea = areas[i];
                // The leading apostrophe makes Excel keep the name as text, so a name that looks
                // numeric is not converted.
                data[i, 0] = "'" + puMapArea.Name;
                if (string.IsNullOrEmpty(puMapArea.Formula))
                {
                    data[i, 1] = puMapArea.Value;
                }
                else data[i, 1] = puMapArea.Formula;

                var userIndex = i + 1;

                if (userData != null)
                {
                    if (userIndex < userData.Count)
                    {
                        data[i, 2] = userData[userIndex].Name;
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Writes the whole array in one late-bound Value2 call. The target runs from A2 to the end
        /// column on the row after the last data row, so 5 rows go into A2:C6.
        /// </summary>
        private void SetValues(Microsoft.Office.Interop.Excel.Worksheet worksheet, object[,] data, string endColumn)
        {
            var rangeArea = "A2:" + endColumn + (data.GetLength(0) + 1);
            var range = worksheet.Range[rangeArea];
            range.GetType().InvokeMember("Value2", BindingFlags.SetProperty, null, range, new object[] { data });
        }

        /// <summary>
        /// Tests a value against one range threshold, using either strictly greater or
        /// greater-or-equal. Any other operator throws.
        /// </summary>
        public bool GetFirstConditionIsVerified(RangeSettings rangeSettings, float value)
        {
            return rangeSettings.RangeOperator switch
            {
                RangeOperatorType.StrictlySuperior => value > rangeSettings.ComparisonValue,
                RangeOperatorType.SuperiorOrEqual => value >= rangeSettings.ComparisonValue,
                _ => throw new ArgumentOutOfRangeException()
            };
        }

        /// <summary>
        /// Weighted brightness of a colour on a 0 to 255 scale, since the weights add up to 1. Pure
        /// red gives sqrt(255² × 0.241) ≈ 125, and white gives 255. The result decides between
        /// black and white label text.
        /// </summary>
        public int PerceivedBrightness(PuColor puColor)
        {
            return Math.Sqrt(puColor.Color.R * puColor.Color.R * .241 + puColor.Color.G * puColor.Color.G * .691 + puColor.Color.B * puColor.Color.B * .068).Round();
        }

        /// <summary>
        /// Registers the area under its key and under six label names, each made of a label prefix,
        /// a space and the key, so any label shape can find its area by its own lowered name. A
        /// later area with the same key overwrites an earlier one. Lookups only match when the key
        /// has the same case as the lowered shape name. SetStorageValue relies on there being seven
        /// entries per area.
        /// </summary>
        public static void CreateDictEntries(Dictionary<string, PuMapArea> areaDictionary, PuMapArea puMapArea)
        {
            areaDictionary[puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE + WHITE_SPACE + puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE_DARK + WHITE_SPACE + puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE_LEGEND_NUMBER + WHITE_SPACE + puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE_LEGEND_NUMBER_DARK + WHITE_SPACE + puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE_LEGEND_AREA_DARK + WHITE_SPACE + puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE_LEGEND_VALUE_DARK + WHITE_SPACE + puMapArea.Key] = puMapArea;
        }

        /// <summary>
        /// Copies the chosen coloring into the stored group, always setting the two flags opposite
        /// to each other. Gradient leaves RangesSettings in place, so earlier ranges are still
        /// there when ranges are chosen again.
        /// </summary>
        public static void UpdateMapsGroup(MapSettings mapSettings, MapsGroup mapsGroup)
        {
            switch (mapSettings.MapColoring)
            {
                case MapColoringType.Gradient:
                    mapsGroup.GradientColor = mapSettings.GradientColor.ToString();
                    mapsGroup.IsGradientColor = true;
                    mapsGroup.IsRangesColor = false;
                    break;
                case MapColoringType.Ranges:
                    mapsGroup.RangesSettings = mapSettings.RangesSettings;
                    mapsGroup.IsGradientColor = false;
                    mapsGroup.IsRangesColor = true;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Acts only on the storage sub-shape; any other shape returns true without changes. When
        /// the stored text would be too long, a warning is queued and false is returned.
        /// </summary>
        public bool ManageSetStorageValue(IOfficeShape officeShape, string shapeNameLowered, Microsoft.Office.Interop.Excel.Worksheet worksheet, Dictionary<string, PuMapArea> mapAreas)
        {
            if (shapeNameLowered == ZALTAVAN_MAP_STORAGE.ToLower())
            {
                if (!SetStorageValue(officeShape, worksheet, mapAreas.Count))
                {
                    _notificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_THERE_IS_TOO_MUCH_DATA_TO_STORE_IN_YOUR_CUSTOM_COLUMN,
                        Translations.NOTIFICATION_TITLE_THERE_IS_TOO_MUCH_DATA_TO_STORE_IN_YOUR_CUSTOM_COLUMN, NotificationType.Warning));
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the user data saved in the first storage sub-shape, or an empty list when the
        /// map has none.
        /// </summary>
        protected virtual List<PuMapArea> GetStorageValue(IOfficeShape mapsGroupShape)
        {
            foreach (var item in mapsGroupShape.GroupItemsOfficeShape)
            {
                IOfficeShape subShape = item;
                if (subShape.NameToLower == ZALTAVAN_MAP_STORAGE.ToLower()) return subShape.AlternativeText.Deserialize<List<PuMapArea>>();
            }

            return new();
        }

        /// <summary>
        /// Reads the user column (C) back from the worksheet into storage. The dictionary count is
        /// divided by seven because CreateDictEntries adds seven keys per area, so 35 entries give
        /// 5 areas. Rows 1 to 6 are then read: the title row plus one per area, matching the layout
        /// written by CreateMapData.
        /// </summary>
        private bool SetStorageValue(IOfficeShape shape, Microsoft.Office.Interop.Excel.Worksheet worksheet, int areaCount)
        {
            const int amountOfDataByArea = 7;
            const int userDataColumn = 3;

            areaCount /= amountOfDataByArea;

            var areaListFromMap = new List<PuMapArea>();
            for (var rowIndex = 0; rowIndex <= areaCount; rowIndex++)
            {
                var realIndex = rowIndex + 1;
                var cell = new PuCell((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[realIndex, userDataColumn], realIndex, userDataColumn);
                var dataText = cell.Text;

                var area = new PuMapArea(dataText, cell.Value, cell.FormulaLocal, dataText);
                areaListFromMap.Add(area);
            }

            // When every read text is blank, the storage text is cleared instead of saving a list
            // of empty entries.
            if (areaListFromMap.All(p => string.IsNullOrWhiteSpace(p.Text))) return SaveStorageShapeMapAreas(shape, null);

            return SaveStorageShapeMapAreas(shape, areaListFromMap);
        }

        /// <summary>
        /// A map shows area names unless some sub-shape carries the no-area-name marker prefix.
        /// </summary>
        public static bool IsMapWithAreaNames(IOfficeShape officeShape)
        {
            foreach (var item in officeShape.GroupItemsOfficeShape)
            {
                if (item.NameToLower.StartsWith(ETIQUETTE_NO_AREA_NAME)) return false;
            }

            return true;
        }

        /// <summary>
        /// A map has values unless some sub-shape carries the no-values marker prefix.
        /// </summary>
        public static bool IsMapWithValues(IOfficeShape officeShape)
        {
            foreach (var item in officeShape.GroupItemsOfficeShape)
            {
                if (item.NameToLower.StartsWith(ETIQUETTE_NO_VALUES)) return false;
            }

            return true;
        }

        /// <summary>
        /// Reports whether any city or circle sub-shape exists, whether or not it is visible.
        /// </summary>
        public static bool IsMapWithCity(IOfficeShape officeShape)
        {
            foreach (var item in officeShape.GroupItemsOfficeShape)
            {
                IOfficeShape subShape = item;
                if (subShape.NameToLower.StartsWith(ETIQUETTE_CITY)) return true;
                if (subShape.NameToLower.StartsWith(ETIQUETTE_CIRCLE)) return true;
            }

            return false;
        }

        /// <summary>
        /// Same test as IsMapWithCity, but only visible city or circle shapes count.
        /// </summary>
        public static bool GetShowCities(IOfficeShape officeShape)
        {
            foreach (var item in officeShape.GroupItemsOfficeShape)
            {
                IOfficeShape subShape = item;
                if (subShape.NameToLower.StartsWith(ETIQUETTE_CITY))
                {
                    if (subShape.Visible == MsoTriState.msoTrue) return true;
                }
                if (subShape.NameToLower.StartsWith(ETIQUETTE_CIRCLE))
                {
                    if (subShape.Visible == MsoTriState.msoTrue) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Values count as shown in two cases. One is when the value legend is visible. The other
        /// is when a label found in the area dictionary shows either the combined "name : value"
        /// text that UpdateAreaText writes, or exactly the area's value text. Legend-number shapes
        /// are skipped, including the dark ones that share their prefix.
        /// </summary>
        public bool GetShowValues(IOfficeShape mapsGroupShape)
        {
            var areaDictionary = GetAreaDictionary(mapsGroupShape);

            foreach (var subShape in mapsGroupShape.GroupItemsOfficeShape)
            {
                var nameToLower = subShape.NameToLower;

                if (nameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER)) continue;

                if (nameToLower.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK))
                {
                    if (subShape.Visible == MsoTriState.msoTrue) return true;
                    continue;
                }

                if (nameToLower.StartsWith(ETIQUETTE))
                {
                    if (subShape.HasText())
                    {
                        if (areaDictionary.TryGetValue(nameToLower, out var puMapArea))
                        {
                            if (subShape.Text.Contains(" : ")) return true;
                            if (subShape.Text == puMapArea.Text) return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Areas of the group, sorted by name. No random values are used, and stored area data is
        /// read from each shape's alternative text.
        /// </summary>
        public List<PuMapArea> GetAreas(IOfficeShape mapsGroupShape)
        {
            return GetAreas(mapsGroupShape, false, false);
        }

        /// <summary>
        /// The areas of a PowerPoint map being copied into another document, read from its shapes as
        /// a map taken from PowerPoint (the older copy, PuDataMapHelper, read them the same way).
        /// </summary>
        public List<PuMapArea> GetAreasWithPptShape(Microsoft.Office.Interop.PowerPoint.Shape pptShape, bool randomizeValue)
        {
            // The PowerPoint shape is wrapped with the NoUndo setting and read with isFromPptShape
            // true. As a result, stored alternative text is ignored and every area is rebuilt.
            return GetAreas(new PuOfficeComWrapper.Ppt.PptShape(pptShape, ZaltaVan.Model.Services.UndoService.NoUndo), randomizeValue, true);
        }

        /// <summary>
        /// Collects areas from the group shape and returns them sorted by Name.
        /// </summary>
        protected List<PuMapArea> GetAreas(IOfficeShape mapsGroupShape, bool randomizeValue, bool isFromPptShape)
        {
            return GetPuMapAreasFromGroupShape(mapsGroupShape, isFromPptShape, randomizeValue)
                .Values
                .OrderBy(a => a.Name)
                .ToList();
        }

        /// <summary>
        /// Builds one area per area sub-shape, keyed by the shape's name as written. A new area is
        /// made for a PowerPoint source, or when a shape has no readable stored area. Its value is
        /// 1, or, when randomizing, a value from PseudoRng.GetRandom given the number of area
        /// shapes. The new area is written back into the shape's alternative text, so reading can
        /// change the shapes. A later shape with the same name replaces an earlier one.
        /// </summary>
        protected virtual Dictionary<string, PuMapArea> GetPuMapAreasFromGroupShape(IOfficeShape mapsGroupShape, bool isFromPptShape, bool randomizeValue)
        {
            var areaDictionary = new Dictionary<string, PuMapArea>();

            var subShapes = mapsGroupShape.GroupItemsOfficeShape;

            var describedSubShapes = subShapes.Where(IsAreaShape).ToArray();

            foreach (var subShape in describedSubShapes)
            {
                var puMapArea = isFromPptShape ? null : GetPuMapAreaFromShape(subShape);

                if (puMapArea == null)
                {
                    var randomValue = randomizeValue ? PseudoRng.GetRandom(describedSubShapes.Length) : 1;
                    puMapArea = new(subShape.Name, randomValue, string.Empty, string.Empty);
                    subShape.AlternativeText = puMapArea.Serialize();
                }

                areaDictionary[subShape.Name] = puMapArea;
            }

            return areaDictionary;
        }

        /// <summary>
        /// Returns null for blank text, and for text that fails to deserialize; that failure is
        /// logged as a warning.
        /// </summary>
        private static PuMapArea GetPuMapAreaFromShape(IOfficeShape subShape)
        {
            var alternativeText = subShape.AlternativeText;

            if (string.IsNullOrWhiteSpace(alternativeText)) return null;

            try
            {
                return alternativeText.Deserialize<PuMapArea>();
            }
            catch (Exception ex)
            {
                LogHelper.Warning(ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Dictionary over the shape-based areas, with seven lookup keys per area.
        /// </summary>
        public Dictionary<string, PuMapArea> GetAreaDictionary(IOfficeShape mapShape)
        {
            var areaDictionary = new Dictionary<string, PuMapArea>();

            foreach (var puMapArea in GetAreas(mapShape))
            {
                CreateDictEntries(areaDictionary, puMapArea);
            }

            return areaDictionary;
        }

        /// <summary>
        /// Reads areas from the used range of a data sheet. Value and FormulaLocal return 1-based
        /// arrays, so indices 1 and 2 are the first two columns of the used range; these line up
        /// with A and B when the used range starts at A1. Row 1 is the title row and is skipped.
        /// </summary>
        public Dictionary<string, PuMapArea> GetAreaDictionary(Microsoft.Office.Interop.Excel.Worksheet worksheet)
        {
            var areaDictionary = new Dictionary<string, PuMapArea>();

            var valuesRange = worksheet.UsedRange.Cells;
            var data = (object[,])valuesRange.Value;
            var nbrLines = valuesRange.Rows.Count;
            var columnIndexValue = 2;
            var formulas = (object[,])valuesRange.FormulaLocal;

            for (var lineIndex = 2; lineIndex <= nbrLines; lineIndex++)
            {
                string areaName;
                // A text name is taken as is. A number in the first column is kept only when it
                // parses as an integer, so 75 becomes "75". A blank cell or any other content ends
                // the loop, and no later rows are read.
                if (data[lineIndex, 1] is string str) areaName = str;
                else if (!int.TryParse(data[lineIndex, 1]?.ToString(), out var test)) break;
                else areaName = test.ToString();

                // An empty text name skips the row without stopping the loop.
                if (string.IsNullOrEmpty(areaName)) continue;

                var valueText = data[lineIndex, columnIndexValue]?.ToString();

                // A value that does not parse keeps its text but gets 0, the value TryParse leaves
                // on failure.
                var isValueValid = double.TryParse(valueText, out var valueNumeric);

                var formula = formulas[lineIndex, columnIndexValue]?.ToString() ?? string.Empty;

                var puMapArea = new PuMapArea(areaName, valueNumeric, formula, valueText);

                CreateDictEntries(areaDictionary, puMapArea);
            }

            return areaDictionary;
        }

        /// <summary>
        /// Returns the text of the first sub-shape named exactly like the title constant (the match
        /// is case-sensitive), or an empty string.
        /// </summary>
        public static string GetTitle(IOfficeShape officeShape)
        {
            foreach (var item in officeShape.GroupItemsOfficeShape)
            {
                const string title = ZALTAVAN_MAP_TITLE;
                if (item.Name == title) return item.Text;
            }

            return string.Empty;
        }

        /// <summary>
        /// Writes the title into every sub-shape with that exact name. Any failure is logged and
        /// not rethrown.
        /// </summary>
        public static void UpdateMapTitle(IOfficeShape officeShape, string title)
        {
            try
            {
                const string titlePlaceholderOfOnePartOfTitle = ZALTAVAN_MAP_TITLE;

                foreach (var item in officeShape.GroupItemsOfficeShape)
                {
                    if (item.Name == titlePlaceholderOfOnePartOfTitle) item.Text = title;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Area names count as shown when some visible label, other than a colour-legend item,
        /// contains its own area name, ignoring case. Labels whose name yields no area name are
        /// skipped.
        /// </summary>
        public static bool GetShowAreaNames(IOfficeShape officeShape)
        {
            foreach (var item in officeShape.GroupItemsOfficeShape)
            {
                IOfficeShape subShape = item;
                if (subShape.NameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR)) continue;
                if (subShape.NameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR)) continue;

                if (subShape.NameToLower.StartsWith(ETIQUETTE))
                {
                    var areaName = GetAreaName(subShape.Name);

                    if (string.IsNullOrEmpty(areaName)) continue;

                    if (subShape.Visible == MsoTriState.msoTrue)
                    {
                        if (subShape.Text.ToLower().Contains(areaName.ToLower())) return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This is the outline color of the shape areas on the map.
        /// </summary>
        public static string GetOutlineColor(IOfficeShape officeShape)
        {
            // Takes the first visible area shape whose outline is also visible. If none qualifies,
            // the fixed colour string below is returned.
            foreach (var item in officeShape.GroupItemsOfficeShape)
            {
                IOfficeShape subShape = item;
                if (!IsAreaShape(subShape)) continue;
                if (subShape.Visible != MsoTriState.msoTrue) continue;
                if (subShape.LineVisible == MsoTriState.msoTrue) return subShape.LineForeColor.ToString();
            }

            return "#FFFFFFFF";
        }

        /// <summary>
        /// An area shape is any sub-shape whose name does not start with the group, title, storage
        /// or label prefix.
        /// </summary>
        public static bool IsAreaShape(IOfficeShape officeShape)
        {
            return IsAreaShape(officeShape.NameToLower);
        }

        protected static bool IsAreaShape(string nameToLower)
        {
            return !nameToLower.StartsWith(SECTOR_LOWER) &&
                   !nameToLower.StartsWith(ZALTAVAN_MAP_TITLE.ToLower()) &&
                   !nameToLower.StartsWith(ZALTAVAN_MAP_STORAGE.ToLower()) &&
                   !nameToLower.StartsWith(ETIQUETTE);
        }

        /// <summary>
        /// The colour legend counts as shown when a visible legend item matches the group's active
        /// coloring: gradient items for gradient, range items for ranges.
        /// </summary>
        public static bool GetShowColorLegend(IOfficeShape officeShape, MapsGroup mapsGroup)
        {
            foreach (var item in officeShape.GroupItemsOfficeShape)
            {
                IOfficeShape subShape = item;
                var nameToLower = subShape.NameToLower;

                if (mapsGroup.IsGradientColor)
                {
                    if (nameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR))
                    {
                        if (subShape.Visible == MsoTriState.msoTrue) return true;
                    }
                }

                if (mapsGroup.IsRangesColor)
                {
                    if (nameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR))
                    {
                        if (subShape.Visible == MsoTriState.msoTrue) return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Prepares an Excel data sheet for a map held in another document. User data kept in the
        /// storage sub-shape fills column C, and the resulting group description is saved back onto
        /// the group shape.
        /// </summary>
        public void CreatePptOrWordMapData(Microsoft.Office.Interop.Excel.Worksheet worksheet, IOfficeShape mapsGroupShape, List<PuMapArea> areas)
        {
            var userData = GetStorageValue(mapsGroupShape);

            var mapsGroup = CreateMapData(worksheet, areas, userData);

            SaveMapsGroup(mapsGroupShape, mapsGroup);
        }

        /// <summary>
        /// The theme stays locked for the whole update. It is unlocked in finally, so an exception
        /// during the update still releases it.
        /// </summary>
        public void UpdateMapValues(IOfficeShape mapShape, Dictionary<string, PuMapArea> areaDictionary, MapSettings mapSettings, Dictionary<string, PuMapArea> areaDictionaryBeforeEdition, MapSettings previousMapSettings)
        {
            ColorManager.LockTheme();
            try { UpdateMapValuesImpl(mapShape, areaDictionary, mapSettings, areaDictionaryBeforeEdition, previousMapSettings); }
            finally { ColorManager.UnLockTheme(); }
        }

        /// <summary>
        /// Hook for subclasses, run once before the per-shape pass. It does nothing here.
        /// </summary>
        protected virtual void UpdateAllAreaShapesDefaultValues(IOfficeShape mapShape, MapSettings mapSettings, MapSettings previousMapSettings)
        {
        }

        /// <summary>
        /// Shows the area and sets its outline colour only when there are no previous settings or
        /// the outline colour changed.
        /// </summary>
        protected virtual void UpdateAreaShapeDefaultValues(IOfficeShape officeShape, MapSettings mapSettings, MapSettings previousMapSettings)
        {
            if (previousMapSettings != null)
            {
                if (mapSettings.OutlineColor.Equals(previousMapSettings.OutlineColor)) return;
            }

            officeShape.Visible = MsoTriState.msoTrue;
            officeShape.LineVisible = MsoTriState.msoTrue;
            officeShape.SetLineForeColorRgb(mapSettings.OutlineColor);
        }

        /// <summary>
        /// Fills one area shape. An area missing from the dictionary gets the map's gray fill and
        /// black text. Otherwise the new value is compared with the value before editing, and the
        /// fill changes only when an input of the active coloring changed. This path reads
        /// previousMapSettings without a null check.
        /// </summary>
        private void UpdateAreaShapeColor(IOfficeShape officeShape, Dictionary<string, PuMapArea> areaDictionary, MapSettings mapSettings, Dictionary<string, PuMapArea> areaDictionaryBeforeEdition, MapSettings previousMapSettings, string nameToLower, float minValue, float maxValue, float previousMinValue, float previousMaxValue)
        {
            UpdateAreaShapeDefaultValues(officeShape, mapSettings, previousMapSettings);
            if (!areaDictionary.TryGetValue(nameToLower, out var area))
            {
                officeShape.SetFillForeColorRgb(mapSettings.MapGray);
                officeShape.SetFontFillForeColorRgb(ColorHelper.BlackColor);
                return;
            }

            var value = (float)area.Value;
            var previousValue = float.MinValue;
            // previousValue stays float.MinValue when the area did not exist before editing.
            // GetAppropriateRangeSettings treats that value as belonging to no range.
            if (areaDictionaryBeforeEdition.TryGetValue(nameToLower, out var areaBeforeEdition)) previousValue = (float)areaBeforeEdition.Value;

            switch (mapSettings.MapColoring)
            {
                case MapColoringType.Gradient:
                {
                    // The fill depends only on the gradient colour, the value, the minimum and the
                    // maximum, so the fill is left alone when all four are unchanged.
                    if (mapSettings.GradientColor.Equals(previousMapSettings.GradientColor) && value.EqualsTo(previousValue) && previousMinValue.Equals(minValue) && previousMaxValue.Equals(maxValue)) return;
                    //Linear Color Scale Construction 
                    var factor = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, value);
                    officeShape.SetFillForeColorRgb(ColorHelper.GetSubColor(mapSettings.GradientColor, factor));
                    break;
                }
                case MapColoringType.Ranges:
                {
                    // For ranges, the fill depends on the value and on the range list, which is
                    // compared item by item.
                    if (value.EqualsTo(previousValue) && mapSettings.RangesSettings.SequenceEqual(previousMapSettings.RangesSettings)) return;

                    var rangeSettings = GetAppropriateRangeSettings(mapSettings.RangesSettings, value);
                    var previousRangeSettings = GetAppropriateRangeSettings(previousMapSettings.RangesSettings, previousValue);

                    // When the value no longer falls in any range but did before, the area goes
                    // back to gray.
                    if (rangeSettings == null && previousRangeSettings != null)
                    {
                        officeShape.SetFillForeColorRgb(mapSettings.MapGray);
                        return;
                    }

                    // The fill is not changed when there is still no range, or when the old and
                    // new ranges have the same colour.
                    if (rangeSettings == null || previousRangeSettings != null && previousRangeSettings.RangeColorHexa == rangeSettings.RangeColorHexa) break;

                    var ranquesColor = PuColor.CreateFromHtmlColor(rangeSettings.RangeColorHexa);
                    officeShape.SetFillForeColorRgb(ranquesColor);
                    break;
                }
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Picks the range a value belongs to. It returns null for an empty or missing list, or for
        /// the float.MinValue marker. A single entry always applies. Otherwise entries are tried in
        /// order except the last, which is the fallback and whose own threshold is never tested.
        /// With thresholds ≥10 and ≥5 plus a last entry, 7 fails ≥10 and passes ≥5, so it gets the
        /// second entry; 3 gets the last.
        /// </summary>
        private RangeSettings GetAppropriateRangeSettings(List<RangeSettings> rangesList, float value)
        {
            if (rangesList == null || rangesList.Count == 0 || value.EqualsTo(float.MinValue)) return null;

            if (rangesList.Count == 1) return rangesList[0];

            for (var rangeIndex = 0; rangeIndex < rangesList.Count - 1; rangeIndex++)
            {
                if (GetFirstConditionIsVerified(rangesList[rangeIndex], value)) return rangesList[rangeIndex];
            }

            return rangesList[rangesList.Count - 1];
        }

        /// <summary>
        /// Updates a sub-shape with no area of its own, such as city markers, legend items and
        /// other labels. Each kind is matched by prefix in a fixed order. Visibility changes only
        /// when the related option differs between the previous and the new settings.
        /// </summary>
        private void UpdateNotAreaShapeNotInMapDictionary(IOfficeShape officeShape, MapSettings mapSettings, MapSettings previousMapSettings, string nameToLower, float minValue, float maxValue, float previousMinValue, float previousMaxValue)
        {
            var needUpdateAreaName = mapSettings.ShowAreasName != previousMapSettings.ShowAreasName;
            var needUpdateValues = mapSettings.ShowValues != previousMapSettings.ShowValues;
            var needUpdateCities = mapSettings.ShowCities != previousMapSettings.ShowCities;

            if (nameToLower.StartsWith(ETIQUETTE_CITY))
            {
                if (needUpdateCities) officeShape.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                return;
            }

            if (nameToLower.StartsWith(ETIQUETTE_CIRCLE))
            {
                if (needUpdateCities) officeShape.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                return;
            }

            // Dark legend-number labels are shown when either names or values are shown, and they
            // get black text.
            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK))
            {
                if (needUpdateValues || needUpdateAreaName)
                {
                    officeShape.SetFontFillForeColorRgb(ColorHelper.BlackColor);
                    officeShape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }

                return;
            }

            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK))
            {
                if (needUpdateValues)
                {
                    officeShape.SetFontFillForeColorRgb(ColorHelper.BlackColor);
                    officeShape.Visible = mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }

                return;
            }

            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_AREA_DARK))
            {
                if (needUpdateAreaName)
                {
                    officeShape.SetFontFillForeColorRgb(ColorHelper.BlackColor);
                    officeShape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }

                return;
            }

            // Gradient legend items are shown only for gradient coloring with the legend turned
            // on. Items left hidden get no further updates.
            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR))
            {
                var visible = mapSettings.ShowColorLegend && mapSettings.MapColoring == MapColoringType.Gradient ? MsoTriState.msoTrue : MsoTriState.msoFalse;

                if (officeShape.Visible != visible) officeShape.Visible = visible;

                if (officeShape.Visible != MsoTriState.msoTrue) return;

                if (nameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR_SHAPE))
                {
                    // The bar becomes a one-colour horizontal gradient when it is not one already.
                    // Its stops then take the colours of the minimum and the maximum value.
                    if (officeShape.FillType != MsoFillType.msoFillGradient) officeShape.OneColorGradient(MsoGradientStyle.msoGradientHorizontal, 1, 0);

                    var correctionFactorMin = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, minValue);
                    var colorMin = ColorHelper.GetSubColor(mapSettings.GradientColor, correctionFactorMin);
                    officeShape.SetFillGradientStops2ColorRgb(colorMin);

                    var correctionFactorMax = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, maxValue);
                    var colorMax = ColorHelper.GetSubColor(mapSettings.GradientColor, correctionFactorMax);
                    officeShape.SetFillGradientStops1ColorRgb(colorMax);

                    return;
                }

                if (nameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR_MIN_VALUE))
                {
                    // The min and max labels are rewritten only when that bound changed, and are
                    // formatted in the current culture.
                    if (!previousMinValue.Equals(minValue)) officeShape.Text = minValue.ToString(CultureInfo.CurrentCulture);
                    return;
                }

                if (nameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR_MAX_VALUE))
                {
                    if (!previousMaxValue.Equals(maxValue)) officeShape.Text = maxValue.ToString(CultureInfo.CurrentCulture);
                    return;
                }

                return;
            }

            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR))
            {
                // Items are numbered by the last word of their name, starting at 1. A name ending
                // in "number - 3" gives index 2.
                var currentNumber = Convert.ToInt32(nameToLower.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Last()) - 1;

                // True when this item was shown before: its index existed in the old range list,
                // and the old settings showed a range legend under range coloring. Visibility is
                // written only when the new state differs from this.
                var rangeColorWillBeHidden = currentNumber < previousMapSettings.RangesSettings.Count &&
                                             previousMapSettings.MapColoring == MapColoringType.Ranges &&
                                             previousMapSettings.ShowColorLegend;

                if (mapSettings.ShowColorLegend && mapSettings.MapColoring == MapColoringType.Ranges)
                {
                    if (currentNumber < mapSettings.RangesSettings.Count)
                    {
                        if (!rangeColorWillBeHidden) officeShape.Visible = MsoTriState.msoTrue;
                    }
                    else
                    {
                        if (rangeColorWillBeHidden) officeShape.Visible = MsoTriState.msoFalse;
                    }
                }
                else
                {
                    if (rangeColorWillBeHidden) officeShape.Visible = MsoTriState.msoFalse;
                }

                // Items beyond the new range count get no text or colour update.
                if (currentNumber >= mapSettings.RangesSettings.Count) return;

                var rangeSettings = mapSettings.RangesSettings[currentNumber];

                RangeSettings previousRangeSettings = null;
                RangeSettings beforePreviousRangeSettings = null;

                // The previous entry, and the one before it, exist only when this index existed in
                // the old list.
                if (currentNumber < previousMapSettings.RangesSettings.Count)
                {
                    previousRangeSettings = previousMapSettings.RangesSettings[currentNumber];
                    if (currentNumber > 0) beforePreviousRangeSettings = previousMapSettings.RangesSettings[currentNumber - 1];
                }

                // The first range's number label shows its threshold followed by " y plus". The
                // last shows "moins de " with the threshold of the range before it. A middle label
                // combines both thresholds with their operator words. Each label is rewritten only
                // when a threshold or operator it displays changed.
                if (nameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR_NUMBER))
                {
                    var rangeValueString = rangeSettings.ComparisonValue.ToString(CultureInfo.CurrentCulture);
                    var previousValueString = previousRangeSettings?.ComparisonValue.ToString(CultureInfo.CurrentCulture);

                    if (currentNumber == 0)
                    {
                        if (rangeValueString != previousValueString) officeShape.Text = rangeValueString + " y plus";
                        return;
                    }

                    // Last value
                    if (currentNumber == mapSettings.RangesSettings.Count - 1)
                    {
                        var beforeRangeSettings = mapSettings.RangesSettings[currentNumber - 1];

                        if (beforePreviousRangeSettings == null || !beforePreviousRangeSettings.ComparisonValue.EqualsTo(beforeRangeSettings.ComparisonValue))
                        {
                            var beforeRangeValueString = beforeRangeSettings.ComparisonValue.ToString(CultureInfo.CurrentCulture);
                            officeShape.Text = "moins de " + beforeRangeValueString;
                        }
                    }
                    else
                    {
                        var beforeRangeSettings = mapSettings.RangesSettings[currentNumber - 1];
                        var beforeRangeValueString = beforeRangeSettings.ComparisonValue.ToString(CultureInfo.CurrentCulture);
                        var operatorString = rangeSettings.RangeOperator == RangeOperatorType.SuperiorOrEqual ? "et plus" : "et moins";
                        var beforeValueOperatorString = beforeRangeSettings.RangeOperator == RangeOperatorType.SuperiorOrEqual ? "et plus" : "et moins";

                        if (rangeValueString != previousValueString
                            || previousRangeSettings.RangeOperator != rangeSettings.RangeOperator
                            || beforePreviousRangeSettings == null
                            || !beforePreviousRangeSettings.ComparisonValue.EqualsTo(beforeRangeSettings.ComparisonValue)
                            || beforePreviousRangeSettings.RangeOperator != beforeRangeSettings.RangeOperator)
                        {
                            officeShape.Text = operatorString + rangeValueString + " à " + beforeRangeValueString + beforeValueOperatorString;
                        }
                    }

                    return;
                }

                // The swatch is refilled when its hex colour differs from the previous entry's, or
                // when there was no previous entry.
                if (nameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR_COLOR))
                {
                    if (previousRangeSettings?.RangeColorHexa != rangeSettings.RangeColorHexa) officeShape.SetFillForeColorRgb(PuColor.CreateFromHtmlColor(rangeSettings.RangeColorHexa));

                    return;
                }

                return;
            }

            // Group sub-shapes are left untouched.
            if (nameToLower.StartsWith(SECTOR_LOWER)) return;

            // Any other label not marked as ignored is shown when names, values or cities are
            // shown. It is only updated when one of those three options changed.
            if (!nameToLower.StartsWith(ETIQUETTE_IGNORE) && (needUpdateCities || needUpdateValues || needUpdateAreaName)) officeShape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues || mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
        }

        /// <summary>
        /// Updates a label that has an area in the dictionary. The previous value falls back to
        /// float.MinValue for a new area. The text counts as changed when there was no previous
        /// area or its text differs. Legend-number-dark is tested before legend-number, which is
        /// its prefix.
        /// </summary>
        private void UpdateNotAreaShape(IOfficeShape officeShape, PuMapArea puMapArea, PuMapArea previousPuMapArea, MapSettings mapSettings, MapSettings previousMapSettings, string nameToLower, float minValue, float maxValue, float previousMinValue, float previousMaxValue)
        {
            var value = (float)puMapArea.Value;
            var previousValue = (float)(previousPuMapArea?.Value ?? float.MinValue);

            var isTextChanged = previousPuMapArea?.Text != puMapArea.Text;

            var needUpdateAreaName = mapSettings.ShowAreasName != previousMapSettings.ShowAreasName;
            var needUpdateValues = mapSettings.ShowValues != previousMapSettings.ShowValues;

            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK))
            {
                if (needUpdateAreaName || needUpdateValues)
                {
                    officeShape.SetFontFillForeColorRgb(ColorHelper.BlackColor);
                    officeShape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }

                return;
            }

            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_AREA_DARK))
            {
                if (needUpdateAreaName)
                {
                    officeShape.SetFontFillForeColorRgb(ColorHelper.BlackColor);
                    officeShape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }

                return;
            }

            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK))
            {
                if (needUpdateValues)
                {
                    officeShape.SetFontFillForeColorRgb(ColorHelper.BlackColor);
                    officeShape.Visible = mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }

                // The value legend shows the area's value text, rewritten only when that text
                // changed.
                if (isTextChanged) officeShape.Text = puMapArea.Text;

                return;
            }

            // Dark labels get black text. Other labels get black or white text depending on the
            // colour their area's value maps to.
            if (nameToLower.StartsWith(ETIQUETTE_DARK))
            {
                if (needUpdateAreaName || needUpdateValues)
                {
                    officeShape.SetFontFillForeColorRgb(ColorHelper.BlackColor);
                    officeShape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
            }
            else
            {
                UpdateLabelFontColor(mapSettings, previousMapSettings, minValue, maxValue, value, previousMinValue, previousMaxValue, previousValue, officeShape);

                // Legend-number labels follow only the area-name option and keep their current
                // text.
                if (nameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER))
                {
                    if (needUpdateAreaName) officeShape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    return;
                }

                if (needUpdateAreaName || needUpdateValues) officeShape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
            }

            // The combined text is written when the names option, the values option or the area
            // text changed.
            UpdateAreaText(officeShape, puMapArea, mapSettings, needUpdateAreaName || needUpdateValues || isTextChanged);
        }

        /// <summary>
        /// Builds the label text from the options: name only, value only, or "name : value" (for
        /// example "North : 12"). With both options off, the current text is left as it is. The
        /// name is taken from the label's own shape name.
        /// </summary>
        private void UpdateAreaText(IOfficeShape officeShape, PuMapArea puMapArea, MapSettings mapSettings, bool areaTextChangeRequested)
        {
            if (!areaTextChangeRequested) return;

            string areaName = null;
            string areaValue = null;

            if (mapSettings.ShowAreasName)
            {
                areaName = GetAreaName(officeShape.Name);
            }

            if (mapSettings.ShowValues)
            {
                areaValue = puMapArea.Text;
            }

            if (areaName == null && areaValue == null) return;

            var text = areaName;
            if (areaValue != null)
            {
                if (text == null) text = areaValue;
                else text += " : " + areaValue;
            }

            officeShape.Text = text;
        }

        /// <summary>
        /// Computes the new and previous minimum and maximum once, runs the subclass hook, then
        /// visits every sub-shape. Area shapes are filled. Other shapes go to UpdateNotAreaShape
        /// when their lowered name is a key of the area dictionary, and to
        /// UpdateNotAreaShapeNotInMapDictionary otherwise.
        /// </summary>
        private void UpdateMapValuesImpl(IOfficeShape mapShape, Dictionary<string, PuMapArea> areaDictionary, MapSettings mapSettings, Dictionary<string, PuMapArea> areaDictionaryBeforeEdition, MapSettings previousMapSettings)
        {
            var minValue = GetMinValue(areaDictionary.Values);
            var maxValue = GetMaxValue(areaDictionary.Values);
            var previousMinValue = GetMinValue(areaDictionaryBeforeEdition.Values);
            var previousMaxValue = GetMaxValue(areaDictionaryBeforeEdition.Values);

            UpdateAllAreaShapesDefaultValues(mapShape, mapSettings, previousMapSettings);

            foreach (var item in mapShape.GroupItemsOfficeShape)
            {
                IOfficeShape subShape = item;
                var nameToLower = subShape.NameToLower;

                // Uses Contains rather than StartsWith, so any name holding the title or storage
                // name anywhere is skipped.
                if (nameToLower.Contains(ZALTAVAN_MAP_TITLE.ToLower())) continue;
                if (nameToLower.Contains(ZALTAVAN_MAP_STORAGE.ToLower())) continue;

                if (IsAreaShape(nameToLower))
                {
                    UpdateAreaShapeColor(subShape, areaDictionary, mapSettings, areaDictionaryBeforeEdition, previousMapSettings, nameToLower, minValue, maxValue, previousMinValue, previousMaxValue);
                }
                else
                {
                    if (areaDictionary.TryGetValue(nameToLower, out var puMapArea))
                    {
                        // A missing previous area leaves previousPuMapArea null, and
                        // UpdateNotAreaShape treats that as a new area.
                        areaDictionaryBeforeEdition.TryGetValue(nameToLower, out var previousPuMapArea);
                        UpdateNotAreaShape(subShape, puMapArea, previousPuMapArea, mapSettings, previousMapSettings, nameToLower, minValue, maxValue, previousMinValue, previousMaxValue);
                    }
                    else
                    {
                        UpdateNotAreaShapeNotInMapDictionary(subShape, mapSettings, previousMapSettings, nameToLower, minValue, maxValue, previousMinValue, previousMaxValue);
                    }
                }
            }
        }

        /// <summary>
        /// The text color of the area labels.
        /// </summary>
        private void UpdateLabelFontColor(MapSettings mapSettings, MapSettings previousMapSettings, float minValue, float maxValue, float value, float previousMinValue, float previousMaxValue, float previousValue, IOfficeShape officeShape)
        {
            // For gradient, the font is left alone when the coloring and gradient colour are
            // unchanged, the area had a previous value, and its colour factor equals the previous
            // one. For ranges, a value in no range is logged and left alone, and the font is also
            // left when the previous range colour is the same.
            switch (mapSettings.MapColoring)
            {
                case MapColoringType.Gradient:
                {
                    var factor = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, value);

                    if (mapSettings.MapColoring == previousMapSettings.MapColoring && mapSettings.GradientColor.Equals(previousMapSettings.GradientColor) && previousValue.CompareTo(float.MinValue) != 0 && ColorHelper.GetCorrectionFactorForSubColor(previousMinValue, previousMaxValue, previousValue).EqualsTo(factor)) return;

                    // Gradient color to fill
                    var subColor = ColorHelper.GetSubColor(mapSettings.GradientColor, factor);
                    UpdateLabelFontColor(officeShape, subColor);
                    break;
                }
                case MapColoringType.Ranges:
                {
                    var puColor = GetColorFromRanges(value, mapSettings.RangesSettings);
                    if (puColor == null)
                    {
                        LogHelper.Warning("The following shape should have a color : " + officeShape.Name);
                        return;
                    }

                    var previousColor = GetColorFromRanges(previousValue, previousMapSettings.RangesSettings);

                    if (previousColor != null && mapSettings.MapColoring == previousMapSettings.MapColoring && previousColor.Equals(puColor)) return;

                    UpdateLabelFontColor(officeShape, puColor);
                    break;
                }
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Returns null when the value falls in no range.
        /// </summary>
        private PuColor GetColorFromRanges(float value, List<RangeSettings> rangeSettingsList)
        {
            var rangeSettings = GetAppropriateRangeSettings(rangeSettingsList, value);

            if (rangeSettings == null) return null;

            return PuColor.CreateFromHtmlColor(rangeSettings.RangeColorHexa);
        }

        /// <summary>
        /// Uses black text when perceived brightness is above 130 and white otherwise, so pure red,
        /// at about 125, gets white text.
        /// </summary>
        private void UpdateLabelFontColor(IOfficeShape officeShape, PuColor puColor)
        {
            if (PerceivedBrightness(puColor) > 130)
            {
                officeShape.SetFontFillForeColorRgb(ColorHelper.BlackColor);
            }
            else
            {
                officeShape.SetFontFillForeColorRgb(ColorHelper.WhiteColor);
            }
        }

        /// <summary>
        /// Stores the chosen coloring in the group, serializes the group onto the map shape, then
        /// runs the subclass hook. The group must be updated before it is saved, or the old
        /// coloring would be stored.
        /// </summary>
        public void UpdateMapShapeCommon(IOfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            UpdateMapsGroup(mapSettings, mapsGroup);

            SaveMapsGroup(mapShape, mapsGroup);

            AfterMapUpdated();
        }

        /// <summary>
        /// Hook run after the group is saved. It does nothing here.
        /// </summary>
        protected virtual void AfterMapUpdated()
        {
        }

        public abstract void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings);

        public abstract void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings);

        /// <summary>
        /// Stops at the first legend label found. With checkVisibility it reports that label's
        /// visibility; without it, only that a label exists. No selected map gives false.
        /// </summary>
        private bool HasLegend(bool checkVisibility)
        {
            var mapShape = GetSelectedMapShape();

            if (mapShape == null) return false;

            foreach (var item in mapShape.GroupItemsOfficeShape)
            {
                if (IsLegendShape(item.NameToLower))
                {
                    return checkVisibility ? item.Visible == MsoTriState.msoTrue : true;
                }
            }

            return false;
        }

        /// <summary>
        /// Null means no map is selected, and the callers here then return early.
        /// </summary>
        protected abstract IOfficeShape GetSelectedMapShape();

        protected abstract void UnselectShapes();

        /// <summary>
        /// Stores one area as JSON in the shape's alternative text. A null area clears the text.
        /// </summary>
        protected virtual void SaveShapeMapArea(IOfficeShape shape, PuMapArea mapArea)
        {
            shape.AlternativeText = mapArea?.Serialize() ?? string.Empty;
        }

        /// <summary>
        /// Serializes the list into the storage shape's alternative text, and a null list clears
        /// it. Text longer than the limit is not written, and false is returned so the caller can
        /// warn.
        /// </summary>
        protected virtual bool SaveStorageShapeMapAreas(IOfficeShape shape, List<PuMapArea> storageMapAreas)
        {
            var serializedText = storageMapAreas?.Serialize() ?? string.Empty;

            if (serializedText.Length > MAX_CHARACTERS_IN_ALTERNATIVE_TEXT) return false;

            shape.AlternativeText = serializedText;

            return true;
        }

        /// <summary>
        /// The whole group description is stored as JSON in the group shape's alternative text.
        /// GetMapsGroup reads it back with a converter that is given the version manager.
        /// </summary>
        protected virtual void SaveMapsGroup(IOfficeShape mapsGroupShape, MapsGroup mapsGroup)
        {
            mapsGroupShape.AlternativeText = mapsGroup.Serialize();
        }

        protected virtual MapsGroup GetMapsGroup(IOfficeShape mapsGroupShape)
        {
            return mapsGroupShape.AlternativeText.Deserialize<MapsGroup>(new MapsGroupJsonConverter(VersionManager));
        }
    }
}
