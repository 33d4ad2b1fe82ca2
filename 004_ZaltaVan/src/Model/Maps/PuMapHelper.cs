/*
 * Builds, reads and restyles maps made of a group of Office shapes, where each child shape's name
 * marks its role (region, label, legend part, city, title or data store) and its alternative text
 * holds serialized data. Area values come either from each region shape's alternative text or from
 * a worksheet laid out as a header row plus area, value and extra columns. They are gathered into
 * dictionaries keyed by lowered shape names, so a region and its labels find the same entry.
 * UpdateMapValues then walks every child once and compares the new MapSettings and values with the
 * previous ones, so fills, font colors, texts and visibilities are mostly rewritten only when
 * something they depend on changed. The group's MapsGroup settings live serialized in the group
 * shape's alternative text, and subclasses supply the host-specific selection and update steps.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;
using PuOfficeComWrapper.Office;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Notifications;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.Views.Library;
using PuCommon.Model;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Extensions;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.Maps
{
    /// <summary>
    /// Shared base for map helpers. Derived classes supply finding the selected map shape, clearing
    /// the selection, and the host-specific initial setup and update, while this class holds the
    /// naming rules and the value and color logic.
    /// </summary>
    public abstract class PuMapHelper : IPuMapHelper
    {
        /// <summary>
        /// Only used to build the click action of the version notification raised in
        /// InitializeMapsGroup.
        /// </summary>
        private readonly ICustomUiUpdater _customUiUpdater;

        /// <summary>
        /// Every label prefix below is lowercase because it is compared against lowered shape names
        /// (NameToLower or ToLower). ETIQUETTE starts all the others, so code that tells them apart
        /// must test the longer prefixes first.
        /// </summary>
        public const string ETIQUETTE = "etiquette -";
        public const string IGNORE_TAG = "ignore";
        /// <summary>
        /// The three ZALTAVAN names are uppercase and are lowered before each prefix test, except
        /// in GetTitle and UpdateMapTitle, which compare the title name exactly and
        /// case-sensitively against Name.
        /// </summary>
        public const string ZALTAVAN_MAP = "ZALTAVAN_DATA_MAP";
        public const string ZALTAVAN_MAP_TITLE = "ZALTAVAN_DATA_MAP_TITLE";
        public const string ZALTAVAN_MAP_STORAGE = "ZALTAVAN_DATA_MAP_STORAGE";

        public const string ETIQUETTE_DARK = "etiquette - dark -";
        public const string ETIQUETTE_IGNORE = "etiquette - ignore";
        /// <summary>
        /// Both marker prefixes begin with ETIQUETTE_IGNORE, so the catch-all branch of
        /// UpdateNotAreaShapeNotInMapDictionary leaves their visibility alone. The mere presence of
        /// a marker makes IsMapWithAreaNames or IsMapWithValues return false.
        /// </summary>
        public const string ETIQUETTE_NO_AREA_NAME = "etiquette - ignore - no area name -";
        public const string ETIQUETTE_NO_VALUES = "etiquette - ignore - no values -";
        /// <summary>
        /// ETIQUETTE_LEGEND_NUMBER is also a prefix of ETIQUETTE_LEGEND_NUMBER_DARK, so the dark
        /// test has to come first wherever both are handled, and a test on the plain prefix catches
        /// both.
        /// </summary>
        public const string ETIQUETTE_LEGEND_NUMBER = "etiquette - legend - number -";
        public const string ETIQUETTE_LEGEND_NUMBER_DARK = "etiquette - legend - number - dark -";
        public const string ETIQUETTE_LEGEND_AREA_DARK = "etiquette - legend - area - dark -";
        public const string ETIQUETTE_LEGEND_VALUE_DARK = "etiquette - legend - value - dark -";
        /// <summary>
        /// Ends in a space, so as a StartsWith prefix it matches every gradient legend part below,
        /// while IsColorLegendShape needs this bare name exactly.
        /// </summary>
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR = "etiquette - gradientcolorlegend - dark - ";
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR_SHAPE = "etiquette - gradientcolorlegend - dark - shape";
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR_MIN_VALUE = "etiquette - gradientcolorlegend - dark - minvalue";
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR_MAX_VALUE = "etiquette - gradientcolorlegend - dark - maxvalue";
        /// <summary>
        /// Also ends in a space. Range legend shapes carry a 1-based range number as the last
        /// space-separated word of their name, which UpdateNotAreaShapeNotInMapDictionary turns
        /// into an index into RangesSettings.
        /// </summary>
        public const string ETIQUETTE_LEGEND_RANGE_COLOR = "etiquette - rangecolorlegend - dark - ";
        public const string ETIQUETTE_LEGEND_RANGE_COLOR_NUMBER = "etiquette - rangecolorlegend - dark - number - ";
        public const string ETIQUETTE_LEGEND_RANGE_COLOR_COLOR = "etiquette - rangecolorlegend - dark - color - ";

        /// <summary>
        /// City and circle shapes both count as city markers: IsMapWithCity only checks that one
        /// exists, while GetShowCities also needs it to be visible.
        /// </summary>
        public const string ETIQUETTE_CITY = "etiquette - city -";
        public const string ETIQUETTE_CIRCLE = "etiquette - circle -";

        public static string TaskPaneTitle => Translations.MAPS;

        public const int RANGES_COLORS_LIMIT = 10;
        /// <summary>
        /// SaveStorageShapeMapAreas refuses to write serialized storage data longer than this many
        /// characters into a shape's alternative text.
        /// </summary>
        public const int MAX_CHARACTERS_IN_ALTERNATIVE_TEXT = 65530;

        /// <summary>
        /// Minimum number of ranges GetRangesSettings guarantees, creating new ranges until the
        /// stored list reaches this count.
        /// </summary>
        public const int DEFAULT_RANGE_SETTINGS_COUNT = 2;

        public static bool SmoothUpdate => true;

        public const string COLUMN1_TITLE_PLACEHOLDER = "AREA_MUST_BE_TRANSLATED";
        public const string COLUMN2_TITLE_PLACEHOLDER = "VALUE_MUST_BE_TRANSLATED";

        /// <summary>
        /// Row that holds the column headers; data rows start right below it, at row 2.
        /// </summary>
        public const int TABLE_FIRST_ROW_INDEX = 1;

        protected PuMapHelper(ICustomUiUpdater customUiUpdater)
        {
            _customUiUpdater = customUiUpdater;
        }

        #region Get/Set ZaltaVan Data

        /// <summary>
        /// Expects a lowered name (callers pass NameToLower) and matches only the dark number, area
        /// and value legend prefixes, not the light ETIQUETTE_LEGEND_NUMBER one.
        /// </summary>
        protected bool IsLegendShape(string shapeName)
        {
            if ((shapeName.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK)) ||
                (shapeName.StartsWith(ETIQUETTE_LEGEND_AREA_DARK)) ||
                (shapeName.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Gradient legend parts must match one of the four names exactly, while any name that
        /// begins with the range-color prefix counts, which takes in numbered parts such as
        /// 'etiquette - rangecolorlegend - dark - number - 2'.
        /// </summary>
        protected bool IsColorLegendShape(string shapeName)
        {
            if (shapeName == ETIQUETTE_LEGEND_GRADIENT_COLOR)
                return true;
            if (shapeName == ETIQUETTE_LEGEND_GRADIENT_COLOR_SHAPE)
                return true;
            if (shapeName == ETIQUETTE_LEGEND_GRADIENT_COLOR_MIN_VALUE)
                return true;
            if (shapeName == ETIQUETTE_LEGEND_GRADIENT_COLOR_MAX_VALUE)
                return true;
            if (shapeName.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR))
                return true;
            if (shapeName == ETIQUETTE_LEGEND_RANGE_COLOR_NUMBER)
                return true;
            if (shapeName == ETIQUETTE_LEGEND_RANGE_COLOR_COLOR)
                return true;

            return false;
        }

        /// <summary>
        /// Strips the label prefix from a shape name to get its area name. The lowered name is
        /// tested but the original is cut, so the area keeps its case. Group, title and storage
        /// shapes give an empty string, and a name with no known prefix is returned whole. The dark
        /// and legend prefixes are checked before the bare ETIQUETTE prefix because it starts them
        /// all: 'etiquette - dark - North' gives 'North', whereas testing ETIQUETTE first would
        /// give 'dark - North'.
        /// </summary>
        public static string GetAreaName(string areaShapeName)
        {
            var nameToLower = areaShapeName.ToLower();
            // Group shapes, the title and the storage shape carry no area name.
            if (nameToLower.StartsWith("group"))
            {
                return string.Empty;
            }

            if (nameToLower.StartsWith(ZALTAVAN_MAP_TITLE.ToLower()))
            {
                return string.Empty;
            }

            if (nameToLower.StartsWith(ZALTAVAN_MAP_STORAGE.ToLower()))
            {
                return string.Empty;
            }

            if (nameToLower.StartsWith(ETIQUETTE_DARK))
            {
                return areaShapeName.Substring(ETIQUETTE_DARK.Length,
                    areaShapeName.Length - ETIQUETTE_DARK.Length).Trim();
            }

            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_AREA_DARK))
            {
                return areaShapeName.Substring(ETIQUETTE_LEGEND_AREA_DARK.Length,
                    areaShapeName.Length - ETIQUETTE_LEGEND_AREA_DARK.Length).Trim();
            }

            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK))
            {
                return areaShapeName.Substring(ETIQUETTE_LEGEND_NUMBER_DARK.Length,
                    areaShapeName.Length - ETIQUETTE_LEGEND_NUMBER_DARK.Length).Trim();
            }

            if (nameToLower.StartsWith(ETIQUETTE))
            {
                return areaShapeName.Substring(ETIQUETTE.Length,
                    areaShapeName.Length - ETIQUETTE.Length).Trim();
            }

            // A region shape is named after its area, so its whole name is the area name.
            return areaShapeName;
        }

        /// <summary>
        /// Reads the current on-map state (label, city and legend visibility, outline color) from
        /// the group's child shapes and combines it with the coloring stored in the MapsGroup.
        /// GetShowValues builds an area dictionary through GetAreas, which writes fresh alternative
        /// text into region shapes whose data is missing or unreadable, so this read can change the
        /// shapes.
        /// </summary>
        public MapSettings GetMapSettings(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, List<RangeSettingsViewModel> rangesSettings)
        {
            var showAreaNames = GetShowAreaNames(mapsGroupShape);
            var showCities = GetShowCities(mapsGroupShape);
            var showValues = GetShowValues(mapsGroupShape);
            var showColorLegend = GetShowColorLegend(mapsGroupShape, mapsGroup);
            var outlineColor = new PuColor(GetOutlineColor(mapsGroupShape));

            return GetMapSettings(showAreaNames, showCities, showValues, showColorLegend, outlineColor, mapsGroup.IsGradientColor, mapsGroup.IsRangesColor, new PuColor(mapsGroup.GradientColor), rangesSettings);
        }

        /// <summary>
        /// Gradient wins when both flags are set. When neither is set, a warning is logged and
        /// gradient is used. Gradient settings carry only the gradient color and range settings
        /// only the converted range list, which must then be non-null because Select is called on
        /// it.
        /// </summary>
        public static MapSettings GetMapSettings(bool showAreaNames, bool showCities, bool showValues, bool showColorLegend,
            PuColor outlineColor, bool isGradientChecked, bool isRangesChecked, PuColor gradientColor, List<RangeSettingsViewModel> rangesSettings)
        {
            MapColoringType mapColoringType;
            if (isGradientChecked == true)
            {
                mapColoringType = MapColoringType.Gradient;
            }
            else if (isRangesChecked == true)
            {
                mapColoringType = MapColoringType.Ranges;
            }
            else
            {
                LogHelper.Warning("No color setting is checked in maps form.", "PuMapHelper", "GetMapSettings", 173);
                mapColoringType = MapColoringType.Gradient;
            }

            switch (mapColoringType)
            {
                case MapColoringType.Gradient:
                    return new MapSettings(showAreaNames, showCities, showValues, showColorLegend, mapColoringType, outlineColor, gradientColor);
                case MapColoringType.Ranges:
                    return new MapSettings(showAreaNames, showCities, showValues, showColorLegend, mapColoringType, outlineColor, rangesSettings.Select(rs => rs.GetRangeSettings()).ToList());
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Returns one view model per stored range, first topping the stored list up to
        /// DEFAULT_RANGE_SETTINGS_COUNT. Each pass adds one range to mapsGroup.RangesSettings,
        /// creating the list when it is null, and calls itself again until the count is reached.
        /// Because firstCreation is true for every added range, all of them get the midpoint of the
        /// area values: with values 10 and 30 both new ranges compare against 20, the first colored
        /// Accent1 and the second Accent2. The recursive call does not pass isInDesignMode, so only
        /// the first range added in a call gets the white design-mode color.
        /// </summary>
        public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, Dictionary<string, PuMapArea> areaDictionary, OfficeColorHelper colorHelper, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            if (mapsGroup.RangesSettings != null)
            {
                // Two or more stored ranges are used as they are, without changes.
                if (mapsGroup.RangesSettings.Count >= DEFAULT_RANGE_SETTINGS_COUNT)
                {
                    return GetRangesSettingsViewModel(mapsGroup, onRangeSettingsViewModelChanged);
                }
            }

            var rangeSettings = CreateRangeSettings(mapsGroup, areaDictionary, colorHelper, true, isInDesignMode);
            if (mapsGroup.RangesSettings != null)
            {
                mapsGroup.RangesSettings.Add(rangeSettings);
            }
            else
            {
                mapsGroup.RangesSettings = new List<RangeSettings>() { rangeSettings };
            }
            return GetRangesSettings(mapsGroup, areaDictionary, colorHelper, onRangeSettingsViewModelChanged);
        }

        /// <summary>
        /// Each view model gets its index, the stored list it belongs to and the change handler.
        /// </summary>
        private List<RangeSettingsViewModel> GetRangesSettingsViewModel(MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged)
        {
            var rangesSettingsViewModel = new List<RangeSettingsViewModel>();
            for (var i = 0; i < mapsGroup.RangesSettings.Count; i++)
            {
                var rangeSettings = mapsGroup.RangesSettings[i];
                rangesSettingsViewModel.Add(new RangeSettingsViewModel(rangeSettings, i, mapsGroup.RangesSettings, onRangeSettingsViewModelChanged));
            }
            return rangesSettingsViewModel;
        }

        /// <summary>
        /// Makes one new range with operator SuperiorOrEqual and number comparison. On first
        /// creation its threshold is the midpoint of the area values; with no areas that is
        /// (float.MaxValue + float.MinValue) / 2 = 0. Otherwise the stored list must hold at least
        /// one range, since an empty list would lead to reading index -1.
        /// </summary>
        public RangeSettings CreateRangeSettings(MapsGroup mapsGroup, Dictionary<string, PuMapArea> areaDictionary, OfficeColorHelper colorHelper, bool firstCreation, bool isInDesignMode = false)
        {

            var minValue = GetMinValue(areaDictionary.Values);
            double comparisonValue;

            if (firstCreation == true)
            {
                var maxValue = GetMaxValue(areaDictionary.Values);
                // Midpoint computed in float: a minimum of 10 and a maximum of 30 give 20.
                comparisonValue = (maxValue + minValue) / 2f;
            }
            else
            {
                // Uses the second-to-last range's threshold, or the only one when just one exists.
                // With thresholds [50, 20, 0] the index goes from 2 to 1, giving 20. A minimum of
                // 5 then yields (20 + 5) / 2 = 12.5, while a minimum of 25 yields 20 - 1 = 19.
                var rangeLastIndex = mapsGroup.RangesSettings.Count - 1;
                if (rangeLastIndex > 0)
                {
                    rangeLastIndex--;
                }
                var rangeLastComparisonValue = mapsGroup.RangesSettings[rangeLastIndex].ComparisonValue;

                if (minValue < rangeLastComparisonValue)
                {
                    comparisonValue = (rangeLastComparisonValue + minValue) / 2;
                }
                else
                {
                    comparisonValue = rangeLastComparisonValue - 1;
                }
            }
            // Design mode skips the Office color helper and uses white.
            var rangeColor = isInDesignMode ? "#FFFFFF" : GetRangeColor(mapsGroup, colorHelper).HexaColor;
            return new RangeSettings(rangeColor, comparisonValue, RangeOperatorType.SuperiorOrEqual, RangeComparisonType.Number);
        }

        /// <summary>
        /// Picks the color for the next range from how many ranges already exist: none gives
        /// Accent1, one to five give Accent2 to Accent6, six to eleven give sub colors of Accent1
        /// to Accent6 built with the same correction factor from (1, 10, 5), and twelve or more
        /// fall back to Accent1.
        /// </summary>
        private PuColor GetRangeColor(MapsGroup mapsGroup, OfficeColorHelper colorHelper)
        {
            PuColor color;
            if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count == 0)
            {
                color = colorHelper.ThemeColorAccent1;
            }
            else
            {
                switch (mapsGroup.RangesSettings.Count)
                {
                    case 1:
                        color = colorHelper.ThemeColorAccent2;
                        break;
                    case 2:
                        color = colorHelper.ThemeColorAccent3;
                        break;
                    case 3:
                        color = colorHelper.ThemeColorAccent4;
                        break;
                    case 4:
                        color = colorHelper.ThemeColorAccent5;
                        break;
                    case 5:
                        color = colorHelper.ThemeColorAccent6;
                        break;
                    case 6:
                        color = ColorHelper.GetSubColor(colorHelper.ThemeColorAccent1, ColorHelper.GetCorrectionFactorForSubColor(1f, 10f, 5f));
                        break;
                    case 7:
                        color = ColorHelper.GetSubColor(colorHelper.ThemeColorAccent2, ColorHelper.GetCorrectionFactorForSubColor(1f, 10f, 5f));
                        break;
                    case 8:
                        color = ColorHelper.GetSubColor(colorHelper.ThemeColorAccent3, ColorHelper.GetCorrectionFactorForSubColor(1f, 10f, 5f));
                        break;
                    case 9:
                        color = ColorHelper.GetSubColor(colorHelper.ThemeColorAccent4, ColorHelper.GetCorrectionFactorForSubColor(1f, 10f, 5f));
                        break;
                    case 10:
                        color = ColorHelper.GetSubColor(colorHelper.ThemeColorAccent5, ColorHelper.GetCorrectionFactorForSubColor(1f, 10f, 5f));
                        break;
                    case 11:
                        color = ColorHelper.GetSubColor(colorHelper.ThemeColorAccent6, ColorHelper.GetCorrectionFactorForSubColor(1f, 10f, 5f));
                        break;
                    default:
                        color = colorHelper.ThemeColorAccent1;
                        break;
                }
            }

            return color;
        }

        /// <summary>
        /// The float.MaxValue seed keeps Min from throwing on an empty sequence, so no areas yield
        /// float.MaxValue. Values are narrowed from double to float first.
        /// </summary>
        public float GetMinValue(IEnumerable<PuMapArea> areaValues)
        {
            return GetAreaValues(areaValues).Select(value => (float)value).Prepend(float.MaxValue).Min();
        }

        /// <summary>
        /// Seeded with float.MinValue so an empty sequence yields it instead of throwing. Together
        /// with GetMinValue, an empty set has minimum float.MaxValue and maximum float.MinValue.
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
        /// Excel defined names cannot contain hyphens, so the dashes in the value from
        /// Helper.GetNewGuid are turned into underscores, and the result is prefixed with the
        /// storage name.
        /// </summary>
        public static string GetRangeName()
        {
            return ZALTAVAN_MAP_STORAGE + Helper.GetNewGuid().Replace("-", "_");
        }

        /// <summary>
        /// Turns the range into a table whose first row is treated as the header (xlYes) and names
        /// the table after the worksheet.
        /// </summary>
        private void CreateTable(Worksheet worksheet, Range range)
        {
            var table = worksheet.ListObjects.Add(XlListObjectSourceType.xlSrcRange, range, Type.Missing, XlYesNoGuess.xlYes, Type.Missing);
            table.Name = worksheet.Name;
        }

        public void SetMapDataColumnTitles(Worksheet worksheet)
        {
            worksheet.Cells[TABLE_FIRST_ROW_INDEX, 1] = Translations.AREA;
            worksheet.Cells[TABLE_FIRST_ROW_INDEX, 2] = Translations.VALUE_FOR_COLOR;
        }

        /// <summary>
        /// Lays out a three-column sheet (area, value or formula, extra column), names the block
        /// with a fresh storage name, turns it into a table and returns a MapsGroup that points at
        /// that name, with the current version and a white gradient. The third header comes from
        /// userData[0] because stored user data starts with the header cell read from row 1 in
        /// SetStorageValue; the data rows take userData[1] onwards.
        /// </summary>
        public MapsGroup CreateMapData(Worksheet worksheet, List<PuMapArea> areas, List<PuMapArea> userData)
        {
            SetMapDataColumnTitles(worksheet);

            var nbColumns = 3;

            string endColumn = "C";
            // Column C header: the first stored entry's name when user data exists, otherwise the
            // translated comments label.
            worksheet.Cells[1, 3] = userData != null && userData.Count > 0 ? userData[0].Name : Translations.COMMENTS;

            var values = CreateTwoDimensionData(areas, nbColumns, userData);

            SetValues(worksheet, values, endColumn);

            // Header row plus one row per area: with 3 areas the block is A1:C4.
            var mapRangeRef = "A1:" + endColumn + (areas.Count + 1);
            var mapRange = worksheet.Range[mapRangeRef];
            var rangeName = GetRangeName();
            // Naming the block lets the returned MapsGroup refer to it by rangeName.
            mapRange.Name = rangeName;

            CreateTable(worksheet, mapRange);

            ((Range)worksheet.Columns["A"]).AutoFit();
            ((Range)worksheet.Columns["B"]).AutoFit();
            ((Range)worksheet.Columns["C"]).AutoFit();

            var mapsGroup = new MapsGroup(rangeName, VersionManager.CurrentVersion);
            mapsGroup.GradientColor = "#FFFFFF";

            return mapsGroup;
        }

        /// <summary>
        /// Builds a zero-based areas.Count by nbColumns array for a single bulk write. A non-empty
        /// formula is written in place of the value so the cell keeps computing. Rows without a
        /// matching user-data entry leave the third column null.
        /// </summary>
        private object[,] CreateTwoDimensionData(List<PuMapArea> areas, int nbColumns, List<PuMapArea> userData)
        {
            var values = new object[areas.Count, nbColumns];

            for (int i = 0; i < areas.Count; i++)
            {
                var puArea = areas[i];
                values[i, 0] = puArea.Name;

                if (string.IsNullOrEmpty(puArea.Formula))
                {
                    values[i, 1] = puArea.Value;
                }
                else
                {
                    values[i, 1] = puArea.Formula;
                }

                // Offset by one because userData[0] is the header entry, not a data row.
                var j = i + 1;

                if (userData != null)
                {
                    if (j < userData.Count)
                    {
                        values[i, 2] = userData[j].Name;
                    }
                }
            }

            return values;
        }

        /// <summary>
        /// Targets rows 2 to data rows + 1 (A2:C4 for three rows) and sets Range.Value through late
        /// binding with the whole array, so the block is written in one call instead of cell by
        /// cell. Strings starting with '=' are taken by Excel as formulas.
        /// </summary>
        private void SetValues(Worksheet worksheet, object[,] data, string endColumn)
        {
            var mapValueRangeRef = "A" + (TABLE_FIRST_ROW_INDEX + 1) + ":" + endColumn + (data.GetLength(0) + 1);
            var mapValueRange = worksheet.Range[mapValueRangeRef];

            mapValueRange.GetType().InvokeMember("Value",
                    BindingFlags.SetProperty, null, mapValueRange, new Object[] { data });
        }

        /// <summary>
        /// Tests the value against the range threshold with &gt; or &gt;=; any other operator
        /// throws ArgumentOutOfRangeException. With threshold 20, a value of 20 passes
        /// SuperiorOrEqual but fails StrictlySuperior.
        /// </summary>
        public bool GetFirstConditionIsVerified(RangeSettings rangeSettings, float value)
        {
            bool firstConditionIsVerified;
            switch (rangeSettings.RangeOperator)
            {
                case RangeOperatorType.StrictlySuperior:
                    firstConditionIsVerified = (value > rangeSettings.ComparisonValue);
                    break;
                case RangeOperatorType.SuperiorOrEqual:
                    firstConditionIsVerified = (value >= rangeSettings.ComparisonValue);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return firstConditionIsVerified;
        }

        /// <summary>
        /// Weighted brightness on a 0 to 255 scale. The weights sum to 1, so white gives 255, while
        /// pure red gives sqrt(255² × 0.241) ≈ 125 and pure green about 212.
        /// </summary>
        public int PerceivedBrightness(PuColor puColor)
        {
            return (int)Math.Sqrt(puColor.Color.R * puColor.Color.R * .241 +
                puColor.Color.G * puColor.Color.G * .691 +
                puColor.Color.B * puColor.Color.B * .068);
        }

        /// <summary>
        /// Registers one area under its own key and under six label forms built as prefix, space,
        /// key (for example 'etiquette - dark - ' plus the key), so label shapes find the same area
        /// as their region. Lookups use lowered shape names, so an entry is only found when the
        /// composed key equals that lowered name. A repeated key overwrites the earlier entry; with
        /// distinct keys each area adds exactly seven entries, which SetStorageValue divides by.
        /// </summary>
        public static void CreateDictEntries(Dictionary<string, PuMapArea> areaDictionary, PuMapArea puMapArea)
        {
            areaDictionary[puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE + " " + puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE_DARK + " " + puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE_LEGEND_NUMBER + " " + puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE_LEGEND_NUMBER_DARK + " " + puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE_LEGEND_AREA_DARK + " " + puMapArea.Key] = puMapArea;
            areaDictionary[ETIQUETTE_LEGEND_VALUE_DARK + " " + puMapArea.Key] = puMapArea;
        }

        /// <summary>
        /// Copies the chosen coloring into the persisted group and sets exactly one of the two
        /// flags; the settings of the other mode are kept as they were.
        /// </summary>
        public static void UpdateMapsGroup(MapSettings mapSettings, MapsGroup mapsGroup)
        {
            switch (mapSettings.MapColoring)
            {
                case MapColoringType.Gradient:
                    mapsGroup.GradientColor = mapSettings.GradientColor.HexaColor;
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
        #endregion

        /// <summary>
        /// Only the storage shape is written; any other shape returns true untouched. When the
        /// serialized column data is too long, a warning notification is shown and false is
        /// returned, and the shape keeps its old text.
        /// </summary>
        public bool ManageSetStorageValue(IOfficeShape officeShape, string shapeNameLowered, Worksheet worksheet, Dictionary<string, PuMapArea> mapAreas)
        {
            if (shapeNameLowered == ZALTAVAN_MAP_STORAGE.ToLower())
            {
                if (!SetStorageValue(officeShape, worksheet, mapAreas.Count))
                {
                    NotificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_THERE_IS_TOO_MUCH_DATA_TO_STORE_IN_YOUR_CUSTOM_COLUMN,
                        Translations.NOTIFICATION_TITLE_THERE_IS_TOO_MUCH_DATA_TO_STORE_IN_YOUR_CUSTOM_COLUMN,
                        NotificationType.Warning, 7));
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the data list stored in the first child named as the storage shape, or an empty
        /// list when the group has none.
        /// </summary>
        protected virtual List<PuMapArea> GetStorageValue(IOfficeShape mapsGroupShape)
        {
            foreach (var officeShape in mapsGroupShape.GroupItemsOfficeShape)
            {
                if (officeShape.NameToLower == ZALTAVAN_MAP_STORAGE.ToLower())
                {
                    return officeShape.AlternativeText.Deserialize<List<PuMapArea>>();
                }
            }

            return new List<PuMapArea>();
        }

        /// <summary>
        /// Reads the third column from row 1 down, header included, and stores the cells in the
        /// storage shape. mapAreas.Count is divided by seven because CreateDictEntries gives each
        /// area seven entries; the loop's inclusive bound then covers the header plus one row per
        /// area. With 3 areas: 21 entries, areaCount 3, rows 1 to 4. If every cell text is blank,
        /// null is saved instead, which the base save writes as an empty string.
        /// </summary>
        private bool SetStorageValue(IOfficeShape shape, Worksheet worksheet, int areaCount)
        {
            areaCount = areaCount / 7;

            List<PuMapArea> puMapAreas = new List<PuMapArea>();

            var attended2Columns = 3;

            for (int i = 0; i <= areaCount; i++)
            {
                var row = i + 1;
                var cell = new PuCell((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[row, attended2Columns], row, attended2Columns);

                var areaName = cell.Text;
                // Name and text both come from the displayed cell text, the value from the cell
                // value and the formula from the cell's locale formula.
                var puMapArea = new PuMapArea(areaName, cell.Value, cell.FormulaLocal, areaName);
                puMapAreas.Add(puMapArea);
            }

            if (puMapAreas.All(p => string.IsNullOrWhiteSpace(p.Text)))
            {
                return SaveStorageShapeMapAreas(shape, null);
            }
            else
            {
                return SaveStorageShapeMapAreas(shape, puMapAreas);
            }
        }

        #region Get Map Info

        /// <summary>
        /// Area names count as available unless some child is a no-area-name marker; the marker's
        /// visibility is not checked.
        /// </summary>
        public static bool IsMapWithAreaNames(IOfficeShape officeShape)
        {
            foreach (var groupItemOfficeShape in officeShape.GroupItemsOfficeShape)
            {
                if (groupItemOfficeShape.NameToLower.StartsWith(ETIQUETTE_NO_AREA_NAME))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same rule with the no-values marker: its presence alone disables values.
        /// </summary>
        public static bool IsMapWithValues(IOfficeShape officeShape)
        {
            foreach (var groupItemOfficeShape in officeShape.GroupItemsOfficeShape)
            {
                if (groupItemOfficeShape.NameToLower.StartsWith(ETIQUETTE_NO_VALUES))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True as soon as any city or circle child exists, visible or not.
        /// </summary>
        public static bool IsMapWithCity(IOfficeShape officeShape)
        {
            foreach (var groupItemOfficeShape in officeShape.GroupItemsOfficeShape)
            {
                if (groupItemOfficeShape.NameToLower.StartsWith(ETIQUETTE_CITY))
                {
                    return true;
                }
                if (groupItemOfficeShape.NameToLower.StartsWith(ETIQUETTE_CIRCLE))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Unlike IsMapWithCity, a city or circle child counts only while visible; the first
        /// visible one returns true.
        /// </summary>
        public static bool GetShowCities(IOfficeShape officeShape)
        {
            foreach (var groupItemOfficeShape in officeShape.GroupItemsOfficeShape)
            {
                if (groupItemOfficeShape.NameToLower.StartsWith(ETIQUETTE_CITY))
                {
                    if (groupItemOfficeShape.Visible == MsoTriState.msoTrue)
                    {
                        return true;
                    }
                }
                if (groupItemOfficeShape.NameToLower.StartsWith(ETIQUETTE_CIRCLE))
                {
                    if (groupItemOfficeShape.Visible == MsoTriState.msoTrue)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Values count as shown if the dark value legend is visible or some label linked to an
        /// area carries value text. Text containing ' - ' is the 'name - value' form that
        /// UpdateAreaText writes; text equal to the area's Text is the value-only form. Number
        /// legend shapes, dark or not, are skipped since both start with ETIQUETTE_LEGEND_NUMBER.
        /// The area dictionary is built first, which reads every region shape's data.
        /// </summary>
        public bool GetShowValues(IOfficeShape mapsGroupShape)
        {
            var areaDictionary = GetAreaDictionary(mapsGroupShape);
            foreach (var groupItemOfficeShape in mapsGroupShape.GroupItemsOfficeShape)
            {
                if (groupItemOfficeShape.NameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER) == false)
                {
                    if (groupItemOfficeShape.NameToLower.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK))
                    {
                        if (groupItemOfficeShape.Visible == MsoTriState.msoTrue)
                        {
                            return true;
                        }
                    }
                    else if (groupItemOfficeShape.NameToLower.StartsWith(ETIQUETTE))
                    {
                        if (groupItemOfficeShape.HasText())
                        {
                            if (areaDictionary.TryGetValue(groupItemOfficeShape.NameToLower, out var mapArea))
                            {
                                if (groupItemOfficeShape.Text.Contains(" - "))
                                {
                                    return true;
                                }
                                else if (groupItemOfficeShape.Text == mapArea.Text)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Reads the areas from the region shapes' stored data, with no random values and
        /// isFromPptShape false.
        /// </summary>
        public List<PuMapArea> GetAreas(IOfficeShape mapsGroupShape)
        {
            return GetAreas(mapsGroupShape, false, false);
        }

        /// <summary>
        /// The result is sorted by Name with the default string comparer.
        /// </summary>
        protected List<PuMapArea> GetAreas(IOfficeShape mapsGroupShape, bool randomizeValue, bool isFromPptShape)
        {
            var dictAreas = GetPuMapAreasFromGroupShape(mapsGroupShape, isFromPptShape, randomizeValue);

            return dictAreas.Values.OrderBy(a => a.Name).ToList();
        }

        /// <summary>
        /// Maps each region shape's name to its area data. A shape whose alternative text is blank
        /// or cannot be read gets a new area named after it, valued 1, or a value from
        /// Helper.GetRandom when randomizeValue is set. That new area is written back into the
        /// shape's alternative text. With isFromPptShape every region is rebuilt this way,
        /// overwriting stored data. Shapes sharing a name keep the last one.
        /// </summary>
        protected virtual Dictionary<string, PuMapArea> GetPuMapAreasFromGroupShape(IOfficeShape mapsGroupShape, bool isFromPptShape, bool randomizeValue)
        {
            var dictAreas = new Dictionary<string, PuMapArea>();

            // A priori les formes dont les noms sont etiquette, etiquette - ignore, et etiquette - dark sont des formes d'étiquettes
            var officeShapeAreas = mapsGroupShape.GroupItemsOfficeShape.Where(IsAreaShape).ToArray();

            foreach (var subShape in officeShapeAreas)
            {
                PuMapArea puMapArea = isFromPptShape ? null : GetPuMapAreaFromShape(subShape);

                if (puMapArea == null)
                {
                    double mapTotalValue = randomizeValue ? Helper.GetRandom(officeShapeAreas.Length, 1) : 1;

                    puMapArea = new PuMapArea(subShape.Name, mapTotalValue, "", "");
                    // Writing the default back means later reads of this shape return the same
                    // area data.
                    subShape.AlternativeText = puMapArea.Serialize();
                }

                dictAreas[subShape.Name] = puMapArea;
            }

            return dictAreas;
        }

        /// <summary>
        /// Returns null for blank text, and for text that fails to deserialize after logging a
        /// warning, so the caller treats the shape as having no data.
        /// </summary>
        private static PuMapArea GetPuMapAreaFromShape(IOfficeShape subShape)
        {
            var alternativeText = subShape.AlternativeText;

            if (string.IsNullOrWhiteSpace(alternativeText))
            {
                return null;
            }

            try
            {
                return alternativeText.Deserialize<PuMapArea>();
            }
            catch (Exception exception)
            {
                LogHelper.Warning(exception.Message, "PuMapHelper", "GetPuMapAreaFromShape", 691);

                // We ignore manual IShapes
            }

            // We ignore manual IShapes
            return null;
        }

        /// <summary>
        /// Builds the lookup dictionary from the shapes' own data. Reading it may write default
        /// data into region shapes, as GetPuMapAreasFromGroupShape does.
        /// </summary>
        public Dictionary<string, PuMapArea> GetAreaDictionary(IOfficeShape mapShape)
        {
            var areaDictionary = new Dictionary<string, PuMapArea>();
            foreach (var area in GetAreas(mapShape))
            {
                CreateDictEntries(areaDictionary, area);
            }

            return areaDictionary;
        }

        /// <summary>
        /// Builds the lookup dictionary from the worksheet's used range. Range.Value on a
        /// multi-cell range gives a 1-based array, so [row, 1] is the first used column and row 1
        /// the header row; the casts need the used range to span more than one cell. Rows are read
        /// until the first one whose first cell is neither a string nor an integer.
        /// </summary>
        public Dictionary<string, PuMapArea> GetAreaDictionary(Worksheet worksheet)
        {
            var areaDictionary = new Dictionary<string, PuMapArea>();
            var tableRange = worksheet.UsedRange.Cells;
            // One read per property fetches every cell at once instead of calling Excel per cell.
            var values = (object[,])tableRange.Value;
            var formulaLocal = (object[,])tableRange.FormulaLocal;

            var endRowNumber = tableRange.Rows.Count;

            for (int row = 2; row <= endRowNumber; row++)
            {
                string areaName;
                if (values[row, 1] is string label)
                {
                    areaName = label;
                }
                else
                {
                    // Numeric area identifiers arrive as numbers: a cell holding 75 gives the name
                    // '75'. An empty cell (null) or a fractional number such as 7.5 fails int
                    // parsing and ends the loop, so rows after a gap are ignored. An empty string,
                    // in contrast, is skipped and reading continues.
                    if (!int.TryParse(values[row, 1]?.ToString(), out var areaId))
                    {
                        break;
                    }

                    areaName = areaId.ToString();
                }

                if (!string.IsNullOrEmpty(areaName))
                {
                    // Values are parsed with the current culture; unparsable or empty cells count
                    // as 0, while the value's string form is kept as the area's text. The formula
                    // comes from FormulaLocal, in the user's locale.
                    var valueStr = values[row, 2]?.ToString();
                    var value = double.TryParse(valueStr, out var parsedValue) ? parsedValue : 0;
                    var formula = formulaLocal[row, 2]?.ToString() ?? string.Empty;

                    var puMapArea = new PuMapArea(areaName, value, formula, valueStr);
                    CreateDictEntries(areaDictionary, puMapArea);
                }
            }

            return areaDictionary;
        }

        /// <summary>
        /// Exact, case-sensitive match on the title name. Returns the first title's text, or an
        /// empty string when there is none.
        /// </summary>
        public static string GetTitle(IOfficeShape officeShape)
        {
            foreach (var groupItemOfficeShape in officeShape.GroupItemsOfficeShape)
            {
                if (groupItemOfficeShape.Name == ZALTAVAN_MAP_TITLE)
                {
                    return groupItemOfficeShape.Text;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Sets every child named as the title. Failures are logged and not rethrown, so the caller
        /// cannot tell whether the title changed.
        /// </summary>
        public static void UpdateMapTitle(IOfficeShape officeShape, string title)
        {
            try
            {
                foreach (var groupItemOfficeShape in officeShape.GroupItemsOfficeShape)
                {
                    if (groupItemOfficeShape.Name == ZALTAVAN_MAP_TITLE)
                    {
                        groupItemOfficeShape.Text = title;
                    }
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception, "PuMapHelper", "UpdateMapTitle", 774);
            }
        }

        /// <summary>
        /// Area names count as shown when a visible label, other than a color legend part, has text
        /// that contains its area name, compared case-insensitively. For example, a visible
        /// 'etiquette - dark - North' showing 'North - 12' returns true. Labels whose derived name
        /// is empty are skipped.
        /// </summary>
        public static bool GetShowAreaNames(IOfficeShape officeShape)
        {
            foreach (var groupItemOfficeShape in officeShape.GroupItemsOfficeShape)
            {
                var nameToLower = groupItemOfficeShape.NameToLower;

                if (!nameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR))
                {
                    if (!nameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR))
                    {
                        if (nameToLower.StartsWith(ETIQUETTE))
                        {
                            var areaName = GetAreaName(groupItemOfficeShape.Name);
                            if (!string.IsNullOrEmpty(areaName))
                            {
                                if (groupItemOfficeShape.Visible == MsoTriState.msoTrue)
                                {
                                    if (groupItemOfficeShape.Text.ToLower().Contains(areaName.ToLower()))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Outline color is taken from the first visible region shape whose line is visible; white
        /// when none is found.
        /// </summary>
        public static string GetOutlineColor(IOfficeShape officeShape)
        {
            foreach (var groupItemOfficeShape in officeShape.GroupItemsOfficeShape)
            {
                if (IsAreaShape(groupItemOfficeShape))
                {
                    if (groupItemOfficeShape.Visible == MsoTriState.msoTrue)
                    {
                        if (groupItemOfficeShape.LineVisible == MsoTriState.msoTrue)
                        {
                            return groupItemOfficeShape.LineForeColor.HexaColor;
                        }
                    }
                }
            }

            return "#FFFFFF";
        }

        /// <summary>
        /// Passes the shape's lowered name to the string overload.
        /// </summary>
        public static bool IsAreaShape(IOfficeShape officeShape)
        {
            return IsAreaShape(officeShape.NameToLower);
        }

        /// <summary>
        /// A region is any child that is not a group, the title, the storage shape or a label. The
        /// name must already be lowered, since the label prefixes are lowercase.
        /// </summary>
        protected static bool IsAreaShape(string nameToLower)
        {
            return nameToLower.StartsWith("group") == false &&
                nameToLower.StartsWith(ZALTAVAN_MAP_TITLE.ToLower()) == false &&
                nameToLower.StartsWith(ZALTAVAN_MAP_STORAGE.ToLower()) == false &&
                nameToLower.StartsWith(ETIQUETTE) == false;
        }

        /// <summary>
        /// The color legend counts as shown when a visible part of the legend for the group's
        /// active coloring mode exists; parts of the other mode are ignored. The gradient prefix
        /// ends in a space and matches every gradient part.
        /// </summary>
        public static bool GetShowColorLegend(IOfficeShape officeShape, MapsGroup mapsGroup)
        {
            foreach (var groupItemOfficeShape in officeShape.GroupItemsOfficeShape)
            {
                var nameToLower = groupItemOfficeShape.NameToLower;

                if (mapsGroup.IsGradientColor)
                {
                    if (nameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR))
                    {
                        if (groupItemOfficeShape.Visible == MsoTriState.msoTrue)
                        {
                            return true;
                        }
                    }
                }

                if (mapsGroup.IsRangesColor)
                {
                    if (nameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR))
                    {
                        if (groupItemOfficeShape.Visible == MsoTriState.msoTrue)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        #endregion

        #region Update Maps

        /// <summary>
        /// Builds the worksheet from the area list, taking the third column from the group's
        /// storage shape data. It then saves the new MapsGroup, which names the worksheet range,
        /// into the group shape's alternative text, replacing the previous group data.
        /// </summary>
        public void CreatePptOrWordMapData(Worksheet worksheet, IOfficeShape mapsGroupShape, List<PuMapArea> areas)
        {
            var puMapAreas = GetStorageValue(mapsGroupShape);

            var mapsGroup = CreateMapData(worksheet, areas, puMapAreas);

            SaveMapsGroup(mapsGroupShape, mapsGroup);
        }

        /// <summary>
        /// Reads the persisted group data. When Helper.IsNewVersion is true for the stored version,
        /// it raises a warning notification whose click opens the license view through the custom
        /// UI updater.
        /// </summary>
        public MapsGroup InitializeMapsGroup(IOfficeShape officeShape)
        {
            MapsGroup mapsGroup = GetMapsGroup(officeShape);

            if (Helper.IsNewVersion(mapsGroup.GetVersion()))
            {
                NotificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_ZALTAVAN,
                    Translations.NOTIFICATION_TITLE_SOME_OPTIONS_ARE_NOT_AVAILABLE_IN_THE_CURRENT_VERSION_PLEASE_CLICK_HERE_TO_UPDATE_ZALTAVAN,
                    NotificationType.Warning, () => ZaltaVan.Model.Notifications.OfficeActions.OpenAboutYourLicenseView(_customUiUpdater), 7));
            }

            return mapsGroup;
        }

        /// <summary>
        /// Runs the update with the theme locked on the shared color helper; the finally block
        /// unlocks it even when the update throws.
        /// </summary>
        public void UpdateMapValues(IOfficeShape mapShape, Dictionary<string, PuMapArea> areaDictionary, MapSettings mapSettings, Dictionary<string, PuMapArea> areaDictionaryBeforeEdition, MapSettings previousMapSettings)
        {
            OfficeGlobals.Instance.ColorHelper.LockTheme();

            try
            {
                UpdateMapValuesImpl(mapShape, areaDictionary, mapSettings, areaDictionaryBeforeEdition, previousMapSettings);
            }
            finally
            {
                OfficeGlobals.Instance.ColorHelper.UnLockTheme();
            }
        }

        /// <summary>
        /// Hook run once before the per-shape loop; empty here.
        /// </summary>
        protected virtual void UpdateAllAreaShapesDefaultValues(IOfficeShape mapShape, MapSettings mapSettings, MapSettings previousMapSettings)
        {

        }

        /// <summary>
        /// Forces the region visible, with its outline in the chosen color. It does nothing when
        /// previous settings exist with the same outline color, so an ordinary value edit leaves
        /// outline and visibility alone; without previous settings it always applies.
        /// </summary>
        protected virtual void UpdateAreaShapeDefaultValues(IOfficeShape officeShape, MapSettings mapSettings, MapSettings previousMapSettings)
        {

            if ((previousMapSettings != null) && (mapSettings.OutlineColor.Equals(previousMapSettings.OutlineColor)))
            {
                return;
            }

            officeShape.Visible = MsoTriState.msoTrue;
            officeShape.LineVisible = MsoTriState.msoTrue;
            officeShape.LineForeColor = mapSettings.OutlineColor;
        }

        /// <summary>
        /// Colors one region shape. Regions missing from the dictionary get the gray fill and black
        /// text. previousMapSettings must be non-null here, since its gradient color and range list
        /// are read. An area absent before the edit takes float.MinValue as its previous value,
        /// which GetAppropriateRangeSettings treats as matching no range.
        /// </summary>
        private void UpdateAreaShapeColor(IOfficeShape officeShape, Dictionary<string, PuMapArea> areaDictionary, MapSettings mapSettings, Dictionary<string, PuMapArea> areaDictionaryBeforeEdition, MapSettings previousMapSettings, string nameToLower, float minValue, float maxValue, float previousMinValue, float previousMaxValue)
        {
            UpdateAreaShapeDefaultValues(officeShape, mapSettings, previousMapSettings);

            if (areaDictionary.TryGetValue(nameToLower, out var puMapArea) == false)
            {
                officeShape.FillForeColor = mapSettings.MapGray;
                officeShape.FontFillForeColor = ColorHelper.BlackColor;
                return;
            }

            var value = (float)puMapArea.Value;
            var previousValue = float.MinValue;
            if (areaDictionaryBeforeEdition.TryGetValue(nameToLower, out var previousPuMapArea))
            {
                previousValue = (float)previousPuMapArea.Value;
            }

            RangeSettings rangeSettingApproriateForValue, rangeSettingApproriateForPreviousValue;
            switch (mapSettings.MapColoring)
            {
                case MapColoringType.Gradient:
                    // The gradient fill is skipped only when color, value and both extremes are
                    // unchanged, because a shift in the minimum or maximum moves every region's
                    // shade.
                    if (mapSettings.GradientColor.Equals(previousMapSettings.GradientColor) &&
                        previousValue.EqualsTo(value) && previousMinValue.Equals(minValue) &&
                        previousMaxValue.Equals(maxValue))
                    {
                        return;
                    }

                    var subColorFactorRatio = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, value);
                    officeShape.FillForeColor = ColorHelper.GetSubColor(mapSettings.GradientColor, subColorFactorRatio);
                    break;
                case MapColoringType.Ranges:
                    // Ranges are compared element by element with Equals; if they and the value
                    // are unchanged, the fill stays.
                    if (previousValue.EqualsTo(value) && mapSettings.RangesSettings.SequenceEqual(previousMapSettings.RangesSettings))
                    {
                        return;
                    }

                    rangeSettingApproriateForValue = GetAppropriateRangeSettings(mapSettings.RangesSettings, value);
                    rangeSettingApproriateForPreviousValue = GetAppropriateRangeSettings(previousMapSettings.RangesSettings, previousValue);
                    // A value that matches no range turns gray only when it matched one before;
                    // when neither matches, the fill is left alone. When both match ranges of the
                    // same color, break leaves the switch without writing.
                    if (rangeSettingApproriateForValue == null && rangeSettingApproriateForPreviousValue != null)
                    {
                        officeShape.FillForeColor = mapSettings.MapGray;
                    }
                    else if (rangeSettingApproriateForValue != null)
                    {
                        if (rangeSettingApproriateForPreviousValue != null)
                        {
                            if (rangeSettingApproriateForPreviousValue.RangeColorHexa == rangeSettingApproriateForValue.RangeColorHexa)
                            {
                                break;
                            }
                        }

                        var puColor = new PuColor(rangeSettingApproriateForValue.RangeColorHexa);
                        officeShape.FillForeColor = puColor;
                    }
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Finds the range for a value. It returns null for a missing or empty list or for the
        /// float.MinValue sentinel, and the single range when there is one. Otherwise it picks the
        /// first range other than the last whose condition holds, and the last one catches
        /// everything else without being tested. First match wins, so the list must run from
        /// highest to lowest threshold. With [&gt;=50, &gt;=20, last], a value of 30 fails 50 and
        /// passes 20, picking the second; 5 falls through to the last.
        /// </summary>
        private RangeSettings GetAppropriateRangeSettings(List<RangeSettings> rangesList, float value)
        {
            if (rangesList == null || rangesList.Count == 0 || value.EqualsTo(float.MinValue))
            {
                return null;
            }
            else if (rangesList.Count == 1)
            {
                return rangesList[0];
            }
            else
            {
                for (int i = 0; i < rangesList.Count - 1; i++)
                {
                    if (GetFirstConditionIsVerified(rangesList[i], value) == true)
                    {
                        return rangesList[i];
                    }
                }

                return rangesList[rangesList.Count - 1];
            }
        }

        /// <summary>
        /// Updates a child that is neither a region nor a label with area data: cities, legend
        /// parts and other labels. Visibility is written only when the setting it depends on
        /// changed, so visibility set elsewhere is kept until then. previousMapSettings must be
        /// non-null. The branch order matters because several prefixes start with others.
        /// </summary>
        private void UpdateNotAreaShapeNotInMapDictionary(IOfficeShape officeShape, MapSettings mapSettings, MapSettings previousMapSettings, string nameToLower, float minValue, float maxValue, float previousMinValue, float previousMaxValue)
        {
            // Each flag tells whether that setting differs from the previous settings.
            var updateShowAreaNamesRequested = mapSettings.ShowAreasName != previousMapSettings.ShowAreasName;
            var updateShowValuesRequested = mapSettings.ShowValues != previousMapSettings.ShowValues;
            var updateShowCitiesRequested = mapSettings.ShowCities != previousMapSettings.ShowCities;
            var updateShowColorLegendRequested = mapSettings.ShowColorLegend != previousMapSettings.ShowColorLegend;

            if (nameToLower.StartsWith(ETIQUETTE_CITY))
            {
                if (updateShowCitiesRequested == true)
                {
                    officeShape.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
            }

            else if (nameToLower.StartsWith(ETIQUETTE_CIRCLE))
            {
                if (updateShowCitiesRequested == true)
                {
                    officeShape.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
            }

            else if (nameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK))
            {
                // The dark number legend is shown when either names or values are on.
                if ((updateShowValuesRequested == true) || (updateShowAreaNamesRequested == true))
                {
                    officeShape.FontFillForeColor = ColorHelper.BlackColor;
                    officeShape.Visible = (mapSettings.ShowAreasName == true) || (mapSettings.ShowValues == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
            }

            else if (nameToLower.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK))
            {
                if (updateShowValuesRequested == true)
                {
                    officeShape.FontFillForeColor = ColorHelper.BlackColor;
                    officeShape.Visible = mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
            }

            else if (nameToLower.StartsWith(ETIQUETTE_LEGEND_AREA_DARK))
            {
                if (updateShowAreaNamesRequested == true)
                {
                    officeShape.FontFillForeColor = ColorHelper.BlackColor;
                    officeShape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
            }

            else if (nameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR))
            {
                // Visibility follows the legend toggle and the coloring mode: the part is shown
                // only when the legend is on and coloring is gradient.
                if (updateShowColorLegendRequested || mapSettings.MapColoring != previousMapSettings.MapColoring)
                {
                    officeShape.Visible = mapSettings.ShowColorLegend && mapSettings.MapColoring == MapColoringType.Gradient ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }

                // The gradient bar is recolored on every update: stop 2 takes the color for the
                // minimum value and stop 1 the color for the maximum.
                if (nameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR_SHAPE))
                {
                    var minCorrectionFactor = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, minValue);
                    var subMinColor = ColorHelper.GetSubColor(mapSettings.GradientColor, minCorrectionFactor);
                    officeShape.FillGradientStops2Color = subMinColor;

                    var maxCorrectionFactor = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, maxValue);
                    var subMaxColor = ColorHelper.GetSubColor(mapSettings.GradientColor, maxCorrectionFactor);
                    officeShape.FillGradientStops1Color = subMaxColor;
                }

                else if (nameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR_MIN_VALUE))
                {
                    // The min and max captions are rewritten only when that extreme changed,
                    // formatted in the current culture.
                    if (!previousMinValue.Equals(minValue))
                    {
                        officeShape.Text = minValue.ToString(CultureInfo.CurrentCulture);
                    }
                }

                else if (nameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR_MAX_VALUE))
                {
                    if (!previousMaxValue.Equals(maxValue))
                    {
                        officeShape.Text = maxValue.ToString(CultureInfo.CurrentCulture);
                    }
                }
            }

            else if (nameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR))
            {
                // The range number is the last word of the name, 1-based: '... number - 3' gives
                // index 2. Convert.ToInt32 throws if that word is not a number.
                var currentRangeIndex = Convert.ToInt32(nameToLower.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Last()) - 1;
                // The part is shown only if it was not shown under the previous settings and
                // hidden only if it was; otherwise its visibility stays as it is.
                var previousRangeExistedAndIsApplicable = (currentRangeIndex < previousMapSettings.RangesSettings.Count) && (previousMapSettings.MapColoring == MapColoringType.Ranges) && (previousMapSettings.ShowColorLegend == true);
                if (mapSettings.ShowColorLegend == true && mapSettings.MapColoring == MapColoringType.Ranges && currentRangeIndex < mapSettings.RangesSettings.Count)
                {
                    if (previousRangeExistedAndIsApplicable == false)
                    {
                        officeShape.Visible = MsoTriState.msoTrue;
                    }
                }
                else if (previousRangeExistedAndIsApplicable == true)
                {
                    officeShape.Visible = MsoTriState.msoFalse;
                }

                // Parts for ranges beyond the current list get only the visibility update.
                if (currentRangeIndex >= mapSettings.RangesSettings.Count)
                {
                    return;
                }

                var currentRangeSettings = mapSettings.RangesSettings[currentRangeIndex];
                RangeSettings previousRangeSettings = null;
                RangeSettings previousRangeSettingsBefore = null;

                // The previous range at this index, and the one before it, are known only when the
                // previous list was long enough; otherwise they stay null.
                if (currentRangeIndex < previousMapSettings.RangesSettings.Count)
                {
                    previousRangeSettings = previousMapSettings.RangesSettings[currentRangeIndex];
                    if (currentRangeIndex > 0)
                    {
                        previousRangeSettingsBefore = previousMapSettings.RangesSettings[currentRangeIndex - 1];
                    }
                }

                if (nameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR_NUMBER))
                {
                    var currentValue = currentRangeSettings.ComparisonValue.ToString(CultureInfo.CurrentCulture);
                    var previousValue = previousRangeSettings?.ComparisonValue.ToString(CultureInfo.CurrentCulture);
                    // Caption rules: the first range reads '<threshold> - max', the last reads '<
                    // ' plus the threshold of the range before it, and a middle one joins its own
                    // operator and threshold with the threshold and operator of the range before.
                    // With thresholds 50 then 20, both >=, the middle caption is '>= 20 and 50>=
                    // '.
                    if (currentRangeIndex == 0)
                    {
                        if (currentValue != previousValue)
                        {
                            officeShape.Text = currentValue + " - max";
                        }
                    }
                    else if (currentRangeIndex == mapSettings.RangesSettings.Count - 1)
                    {
                        var previousRangeSettingsForLast = mapSettings.RangesSettings[currentRangeIndex - 1];

                        // The last caption depends on the threshold of the range before it, so it
                        // is rewritten when that threshold changed or was not known before.
                        if (previousRangeSettingsBefore == null || !previousRangeSettingsBefore.ComparisonValue.EqualsTo(previousRangeSettingsForLast.ComparisonValue))
                        {
                            var valueForLast = previousRangeSettingsForLast.ComparisonValue.ToString(CultureInfo.CurrentCulture);
                            officeShape.Text = "< " + valueForLast;
                        }
                    }
                    else
                    {
                        var rangeSettingBefore = mapSettings.RangesSettings[currentRangeIndex - 1];
                        var valueBefore = rangeSettingBefore.ComparisonValue.ToString(CultureInfo.CurrentCulture);
                        var beforeCurrentRangeOppeator = currentRangeSettings.RangeOperator == RangeOperatorType.SuperiorOrEqual ? ">= " : "> ";
                        var beforeBeforeCurrentRangeOppeator = rangeSettingBefore.RangeOperator == RangeOperatorType.SuperiorOrEqual ? ">= " : "> ";

                        // When there was no previous range here, previousValue is null and the
                        // first test is already true, so short-circuiting skips the later reads of
                        // previousRangeSettings.
                        if (currentValue != previousValue ||
                            previousRangeSettings.RangeOperator != currentRangeSettings.RangeOperator || previousRangeSettingsBefore == null
                            || !previousRangeSettingsBefore.ComparisonValue.EqualsTo(rangeSettingBefore.ComparisonValue) || previousRangeSettingsBefore.RangeOperator != rangeSettingBefore.RangeOperator)
                        {
                            officeShape.Text = beforeCurrentRangeOppeator + currentValue + " and " + valueBefore + beforeBeforeCurrentRangeOppeator;
                        }
                    }
                }
                else if (nameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR_COLOR))
                {
                    // Recolors the swatch when there is no previous range at this index or its
                    // color changed.
                    if (previousRangeSettings?.RangeColorHexa != currentRangeSettings.RangeColorHexa)
                    {
                        officeShape.FillForeColor = new PuColor(currentRangeSettings.RangeColorHexa);
                    }
                }
            }

            else if (nameToLower.StartsWith("group") == false)
            {
                // Remaining non-group labels, ignore labels excluded, are shown when any of names,
                // values or cities is on, and this is rewritten only when one of those toggled.
                if ((nameToLower.StartsWith(ETIQUETTE_IGNORE) == false) && (updateShowCitiesRequested || updateShowValuesRequested || updateShowAreaNamesRequested))
                {
                    officeShape.Visible = (mapSettings.ShowAreasName == false) && (mapSettings.ShowValues == false) && (mapSettings.ShowCities == false) ? MsoTriState.msoFalse : MsoTriState.msoTrue;
                }
            }
        }

        /// <summary>
        /// Updates a label whose name matched an area in the dictionary. previousPuMapArea is null
        /// for areas new to this edit: its value then becomes the float.MinValue sentinel, and its
        /// text counts as changed unless the area's text is null. The dark legend parts only toggle
        /// visibility (the value part also refreshes its text) and return. Dark labels and other
        /// labels, except light number ones, go on to UpdateAreaText.
        /// </summary>
        private void UpdateNotAreaShape(IOfficeShape officeShape, PuMapArea puMapArea, PuMapArea previousPuMapArea, MapSettings mapSettings, MapSettings previousMapSettings, string nameToLower, float minValue, float maxValue, float previousMinValue, float previousMaxValue)
        {
            var value = (float)puMapArea.Value;
            var previousValue = (float)(previousPuMapArea?.Value ?? float.MinValue);

            var shapeChangeRequested = previousPuMapArea?.Text != puMapArea.Text;
            var updateShowAreaNamesRequested = mapSettings.ShowAreasName != previousMapSettings.ShowAreasName;
            var updateShowValuesRequested = mapSettings.ShowValues != previousMapSettings.ShowValues;

            // Tested before the plain number prefix further down, which this name also begins
            // with.
            if (nameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK))
            {
                if ((updateShowValuesRequested == true) || (updateShowAreaNamesRequested == true))
                {
                    officeShape.FontFillForeColor = ColorHelper.BlackColor;
                    officeShape.Visible = (mapSettings.ShowAreasName == true) || (mapSettings.ShowValues == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
                return;
            }

            else if (nameToLower.StartsWith(ETIQUETTE_LEGEND_AREA_DARK))
            {
                if (updateShowAreaNamesRequested == true)
                {
                    officeShape.FontFillForeColor = ColorHelper.BlackColor;
                    officeShape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
                return;
            }

            else if (nameToLower.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK))
            {
                if (updateShowValuesRequested == true)
                {
                    officeShape.FontFillForeColor = ColorHelper.BlackColor;
                    officeShape.Visible = mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
                if (shapeChangeRequested == true)
                {
                    officeShape.Text = puMapArea.Text;
                }
                return;
            }

            else if (nameToLower.StartsWith(ETIQUETTE_DARK))
            {
                if ((updateShowValuesRequested == true) || (updateShowAreaNamesRequested == true))
                {
                    officeShape.FontFillForeColor = ColorHelper.BlackColor;
                    officeShape.Visible = (mapSettings.ShowAreasName == true) || (mapSettings.ShowValues == true) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
            }

            else
            {
                // These labels take a black or white font color chosen by the brightness of the
                // color their value maps to.
                UpdateLabelFontColor(mapSettings, previousMapSettings, minValue, maxValue, value, previousMinValue, previousMaxValue, previousValue, officeShape);

                // Light number labels follow only the area-names toggle, and their text is not
                // rewritten.
                if (nameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER))
                {
                    if (updateShowAreaNamesRequested)
                    {
                        officeShape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    return;
                }
                else if (updateShowAreaNamesRequested || updateShowValuesRequested)
                {
                    officeShape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                }
            }

            // The text is rebuilt when names or values were toggled or the area's text changed.
            UpdateAreaText(officeShape, puMapArea, mapSettings, updateShowAreaNamesRequested || updateShowValuesRequested || shapeChangeRequested);
        }

        /// <summary>
        /// Composes the label text from the area name, taken from the shape's own name, and the
        /// area's Text. With both it gives 'North - 12'; with one, just that part. When neither is
        /// shown, the text is left as it is rather than cleared. GetShowValues and GetShowAreaNames
        /// later read this text back to infer the settings.
        /// </summary>
        private void UpdateAreaText(IOfficeShape officeShape, PuMapArea puMapArea, MapSettings mapSettings, bool areaTextChangeRequested)
        {

            if (areaTextChangeRequested == false)
            {
                return;
            }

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

            if ((areaName == null) && (areaValue == null))
            {
                return;
            }

            string text = areaName;
            if (areaValue != null)
            {
                if (text == null)
                {
                    text = areaValue;
                }
                else
                {
                    text = text + " - " + areaValue;
                }
            }

            officeShape.Text = text;
        }

        /// <summary>
        /// Computes current and previous extremes once, since gradient shades depend on them. It
        /// then sends each child except title and storage to one of three updaters: regions to
        /// UpdateAreaShapeColor, labels found in the area dictionary to UpdateNotAreaShape, and
        /// everything else to UpdateNotAreaShapeNotInMapDictionary. Title and storage are excluded
        /// by Contains, not StartsWith.
        /// </summary>
        private void UpdateMapValuesImpl(IOfficeShape mapShape, Dictionary<string, PuMapArea> areaDictionary, MapSettings mapSettings, Dictionary<string, PuMapArea> areaDictionaryBeforeEdition, MapSettings previousMapSettings)
        {
            var minValue = GetMinValue(areaDictionary.Values);
            var maxValue = GetMaxValue(areaDictionary.Values);

            var previousMinValue = GetMinValue(areaDictionaryBeforeEdition.Values);
            var previousMaxValue = GetMaxValue(areaDictionaryBeforeEdition.Values);

            UpdateAllAreaShapesDefaultValues(mapShape, mapSettings, previousMapSettings);

            foreach (var officeShape in mapShape.GroupItemsOfficeShape)
            {
                var nameToLower = officeShape.NameToLower;

                if (!nameToLower.Contains(ZALTAVAN_MAP_TITLE.ToLower()) &&
                    !nameToLower.Contains(ZALTAVAN_MAP_STORAGE.ToLower()))
                {
                    if (IsAreaShape(nameToLower))
                    {
                        UpdateAreaShapeColor(officeShape, areaDictionary, mapSettings, areaDictionaryBeforeEdition, previousMapSettings, nameToLower, minValue, maxValue, previousMinValue, previousMaxValue);
                    }
                    else
                    {
                        if (areaDictionary.TryGetValue(nameToLower, out var puMapArea))
                        {
                            // Null when the area did not exist before the edit.
                            var previousPuMapArea = areaDictionaryBeforeEdition.TryGetValue(nameToLower, out var mapArea)? mapArea : null;
                            UpdateNotAreaShape(officeShape, puMapArea, previousPuMapArea, mapSettings, previousMapSettings, nameToLower, minValue, maxValue, previousMinValue, previousMaxValue);
                        }
                        else
                        {
                            UpdateNotAreaShapeNotInMapDictionary(officeShape, mapSettings, previousMapSettings, nameToLower, minValue, maxValue, previousMinValue, previousMaxValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets a label's font to contrast with the fill its value maps to. Gradient: skipped when
        /// mode, color and the value's position between the extremes match the previous state.
        /// Ranges: a value that matches no range logs a warning and leaves the font; otherwise the
        /// write is skipped only when the previous value matched a range of the same color under
        /// the same mode.
        /// </summary>
        private void UpdateLabelFontColor(MapSettings mapSettings, MapSettings previousMapSettings, float minValue, float maxValue, float value, float previousMinValue, float previousMaxValue, float previousValue, IOfficeShape officeShape)
        {
            PuColor puColor;
            switch (mapSettings.MapColoring)
            {
                case MapColoringType.Gradient:
                    {
                        var subColorFactorRatio = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, value);
                        if (mapSettings.MapColoring == previousMapSettings.MapColoring &&
                            mapSettings.GradientColor.Equals(previousMapSettings.GradientColor) &&
                            subColorFactorRatio.EqualsTo(ColorHelper.GetCorrectionFactorForSubColor(previousMinValue, previousMaxValue, previousValue)))
                        {
                            // No change, leave the function directly
                            return;
                        }

                        var subColor = ColorHelper.GetSubColor(mapSettings.GradientColor, subColorFactorRatio);
                        UpdateLabelFontColor(officeShape, subColor);
                        break;
                    }
                case MapColoringType.Ranges:
                    {
                        puColor = GetColorFromRanges(value, mapSettings.RangesSettings);
                        if (puColor == null)
                        {
                            LogHelper.Warning("[PuMapHelper::UpdateLabelFontColor] No rangeSettings for " + officeShape.Name, "PuMapHelper", "UpdateLabelFontColor", 1380);
                            return;
                        }

                        var previousPuColor = GetColorFromRanges(previousValue, previousMapSettings.RangesSettings);
                        // Without a previous color, the font is always written.
                        if (previousPuColor != null)
                        {
                            if (mapSettings.MapColoring == previousMapSettings.MapColoring &&
                                previousPuColor.Equals(puColor))
                            {
                                // No change, leave the function directly
                                return;
                            }
                        }

                        UpdateLabelFontColor(officeShape, puColor);
                        break;
                    }
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Color of the range the value falls into, or null when none applies, following
        /// GetAppropriateRangeSettings.
        /// </summary>
        private PuColor GetColorFromRanges(float value, List<RangeSettings> rangeSettingsList)
        {

            var rangeSettings = GetAppropriateRangeSettings(rangeSettingsList, value);
            if (rangeSettings == null)
            {
                return null;
            }

            return new PuColor(rangeSettings.RangeColorHexa);
        }

        /// <summary>
        /// Brightness above 130 gives black text, otherwise white: a white fill (255) gets black
        /// text and pure red (about 125) gets white.
        /// </summary>
        private void UpdateLabelFontColor(IOfficeShape officeShape, PuColor puColor)
        {
            if (PerceivedBrightness(puColor) > 130)
            {
                officeShape.FontFillForeColor = ColorHelper.BlackColor;
            }
            else
            {
                officeShape.FontFillForeColor = ColorHelper.WhiteColor;
            }
        }

        /// <summary>
        /// The settings are copied into mapsGroup before it is serialized onto the shape, and the
        /// hook runs last.
        /// </summary>
        public void UpdateMapShapeCommon(IOfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            UpdateMapsGroup(mapSettings, mapsGroup);
            SaveMapsGroup(mapShape, mapsGroup);

            AfterMapUpdated();
        }

        /// <summary>
        /// Hook for subclasses, run after the group data is saved; empty here.
        /// </summary>
        protected virtual void AfterMapUpdated()
        {

        }

        #endregion

        #region Color Legend

        /// <summary>
        /// True when the selected map has any visible color legend part, gradient or range.
        /// </summary>
        public bool HasColorLegend()
        {
            var mapsGroupShape = GetSelectedMapShape();

            if (mapsGroupShape == null)
            {
                return false;
            }

            foreach (var officeShape in mapsGroupShape.GroupItemsOfficeShape)
            {
                if (IsColorLegendShape(officeShape.NameToLower))
                {
                    if (officeShape.Visible == MsoTriState.msoTrue)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// HasLegendShapes asks only whether legend shapes exist; HasLegend also requires
        /// visibility.
        /// </summary>
        public bool HasLegendShapes() => HasLegend(false);

        public bool HasLegend() => HasLegend(true);

		/// <summary>
		/// Returns on the first legend shape found, so with checkVisibility only that first shape's
		/// visibility decides the result.
		/// </summary>
		private bool HasLegend(bool checkVisibility)
		{
			IOfficeShape mapsGroupShape = GetSelectedMapShape();

			if (mapsGroupShape == null)
			{
				return false;
			}

			foreach (var officeShape in mapsGroupShape.GroupItemsOfficeShape)
			{
				if (IsLegendShape(officeShape.NameToLower))
				{
					if (checkVisibility)
					{
						return officeShape.Visible == MsoTriState.msoTrue;
					}

					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Clears the current selection first, then selects each color legend part of the selected
		/// map with Select(false).
		/// </summary>
		public void SelectColorLegend()
        {
            var mapsGroupShape = GetSelectedMapShape();

            if (mapsGroupShape == null)
            {
                return;
            }

            UnselectShapes();

            foreach (var officeShape in mapsGroupShape.GroupItemsOfficeShape)
            {
                if (IsColorLegendShape(officeShape.NameToLower))
                {
                    officeShape.Select(false);
                }
            }
        }

        /// <summary>
        /// Same steps as SelectColorLegend, applied to the dark number, area and value legend
        /// shapes.
        /// </summary>
        public void SelectLegend()
        {
            var mapsGroupShape = GetSelectedMapShape();

            if (mapsGroupShape == null)
            {
                return;
            }

            UnselectShapes();

            foreach (var officeShape in mapsGroupShape.GroupItemsOfficeShape)
            {
                if (IsLegendShape(officeShape.NameToLower))
                {
                    officeShape.Select(false);
                }
            }
        }

        #endregion

        /// <summary>
        /// A null area clears the shape's alternative text.
        /// </summary>
        protected virtual void SaveShapeMapArea(IOfficeShape shape, PuMapArea mapArea)
        {
            shape.AlternativeText = mapArea?.Serialize() ?? string.Empty;
        }

        /// <summary>
        /// Writes the serialized list, or an empty string for null, unless it exceeds
        /// MAX_CHARACTERS_IN_ALTERNATIVE_TEXT. In that case nothing is written and false is
        /// returned, which ManageSetStorageValue turns into a notification.
        /// </summary>
        protected virtual bool SaveStorageShapeMapAreas(IOfficeShape shape, List<PuMapArea> storageMapAreas)
        {
            var serializedData = storageMapAreas?.Serialize() ?? string.Empty;
            if (serializedData.Length > MAX_CHARACTERS_IN_ALTERNATIVE_TEXT)
            {
                return false;
            }
            shape.AlternativeText = serializedData;
            return true;
        }

        /// <summary>
        /// The group shape's alternative text holds the whole MapsGroup; GetMapsGroup reads the
        /// same text back.
        /// </summary>
        protected virtual void SaveMapsGroup(IOfficeShape mapsGroupShape, MapsGroup mapsGroup)
        {
            mapsGroupShape.AlternativeText = mapsGroup.Serialize();
        }

        protected virtual MapsGroup GetMapsGroup(IOfficeShape mapsGroupShape)
        {
            return mapsGroupShape.AlternativeText.Deserialize<MapsGroup>();
        }

        /// <summary>
        /// Returns the map group currently selected in the host, or null; every legend query and
        /// selection method returns early on null.
        /// </summary>
        protected abstract IOfficeShape GetSelectedMapShape();

        /// <summary>
        /// Called to clear the host selection before legend parts are selected.
        /// </summary>
        protected abstract void UnselectShapes();

        public abstract void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings);

        public abstract void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings);
    }
}
