/*
 * Reads, builds and repaints a data map: a grouped Office shape whose children are area shapes and
 * label shapes, told apart only by lower-case name prefixes, plus optional title and storage
 * children. Display options are recovered from the visibility and text of the children and
 * combined with the MapsGroup coloring flags into a MapSettings, which UpdateMapValues paints back
 * onto every child. Area values come from a worksheet table written by CreateMapDatas and are read
 * back into a dictionary that holds seven keys per area. The MapsGroup itself is kept serialized
 * in the map shape's AlternativeText.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;
using PuOfficeComWrapper.Ppt;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Notifications;
using ZaltaVan.ViewModels.Library.Maps;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.Maps
{
    /// <summary>
    /// Members that need the current selection go through the two abstract members at the end. The
    /// other members take the shapes, worksheets and settings they work on as arguments.
    /// </summary>
    public abstract class PuDataMapHelper
    {
        /// <summary>
        /// Name prefixes that classify group children. Checks compare them with NameToLower, so the
        /// ETIQUETTE and IGNORE values are written in lower case. The POWER_USER names are upper
        /// case and are lowered with ToLower() before most comparisons, but GetTitle and
        /// UpdateMapTitle compare the title name exactly as written.
        /// </summary>
        public const string ETIQUETTE = "etiquette -";
        public const string IGNORE_TAG = "ignore -";
        public const string POWER_USER_DATA_MAP = "POWER_USER_DATA_MAP";
        public const string POWER_USER_DATA_MAP_TITLE = "POWER_USER_DATA_MAP_TITLE";
        public const string POWER_USER_DATA_MAP_STORAGE = "POWER_USER_DATA_MAP_STORAGE";

        public const string TASK_PANE_TITLE = "Data Maps";
        /// <summary>
        /// Several prefixes nest inside others: every legend prefix starts with ETIQUETTE, and
        /// ETIQUETTE_LEGEND_NUMBER_DARK starts with ETIQUETTE_LEGEND_NUMBER. The order of the
        /// StartsWith checks in this class therefore decides which branch a name takes.
        /// </summary>
        public const string ETIQUETTE_DARK = "etiquette - dark -";
        public const string ETIQUETTE_NO_AREA_NAME = "etiquette - ignore - no area name -";
        public const string ETIQUETTE_NO_VALUES = "etiquette - ignore - no values -";
        public const string ETIQUETTE_LEGEND_NUMBER = "etiquette - legend - number -";
        public const string ETIQUETTE_LEGEND_NUMBER_DARK = "etiquette - legend - number - dark -";
        public const string ETIQUETTE_LEGEND_AREA_DARK = "etiquette - legend - area - dark -";
        public const string ETIQUETTE_LEGEND_VALUE_DARK = "etiquette - legend - value - dark -";

        /// <summary>
        /// The base gradient legend prefix ends with a space and each part name extends it. A
        /// StartsWith on the base therefore matches the shape, min value and max value parts alike.
        /// </summary>
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR = "etiquette - gradientcolorlegend - dark - ";
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR_SHAPE = "etiquette - gradientcolorlegend - dark - shape";
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR_MIN_VALUE = "etiquette - gradientcolorlegend - dark - minvalue";
        public const string ETIQUETTE_LEGEND_GRADIENT_COLOR_MAX_VALUE = "etiquette - gradientcolorlegend - dark - maxvalue";

        /// <summary>
        /// Range legend part names end with a 1-based range number as their last space-separated
        /// word, which UpdateMapValues parses. For instance, a name ending in 'number - 3' is
        /// matched to RangesSettings[2].
        /// </summary>
        public const string ETIQUETTE_LEGEND_RANGE_COLOR = "etiquette - rangecolorlegend - dark - ";
        public const string ETIQUETTE_LEGEND_RANGE_COLOR_NUMBER = "etiquette - rangecolorlegend - dark - number - ";
        public const string ETIQUETTE_LEGEND_RANGE_COLOR_COLOR = "etiquette - rangecolorlegend - dark - color - ";

        public const string ETIQUETTE_CITY = "etiquette - city -";
        public const string ETIQUETTE_CIRCLE = "etiquette - circle -";

        public const int RANGES_COLORS_LIMIT = 10;
        /// <summary>
        /// Upper bound on the serialized storage text. SetStorageValue returns false instead of
        /// writing anything longer into AlternativeText.
        /// </summary>
        public const int MAX_CHARACTERS_IN_ALTERNATIVE_TEXT = 65530;
        /// <summary>
        /// GetRangesSettings keeps appending generated ranges until the group holds at least this
        /// many.
        /// </summary>
        public const int DEFAULT_RANGE_SETTINGS_COUNT = 2;
        /// <summary>
        /// Row of the table header; area rows start one row below it, at row 2.
        /// </summary>
        public const int TABLE_FIRST_ROW_INDEX = 1;

	    public static bool SmoothUpdate => true;
		#region Wpf Common Methods
		/// <summary>
		/// Matches the per-area legend text parts, that is the dark number, area and value
		/// variants. Callers pass NameToLower. The plain ETIQUETTE_LEGEND_NUMBER prefix without '-
		/// dark -' is not matched here.
		/// </summary>
		protected bool IsLegendShape(string shapeName)
	    {
	        var isLegendShape = (shapeName.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK)
	                             || shapeName.StartsWith(ETIQUETTE_LEGEND_AREA_DARK)
	                             || shapeName.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK));
            return isLegendShape;
        }
        protected bool IsColorLegendShape(string shapeName)
        {
            // The prefix test covers every range legend part, including numbered ones such as '...
            // number - 2', which the exact-match switch below would not catch.
            if (shapeName.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR))
            {
                return true;
            }
            // Gradient legend parts are matched only when the name equals one of the constants
            // exactly.
            switch (shapeName)
            {
                case ETIQUETTE_LEGEND_GRADIENT_COLOR:
                case ETIQUETTE_LEGEND_GRADIENT_COLOR_MIN_VALUE:
                case ETIQUETTE_LEGEND_GRADIENT_COLOR_MAX_VALUE:
                case ETIQUETTE_LEGEND_GRADIENT_COLOR_SHAPE:
                case ETIQUETTE_LEGEND_RANGE_COLOR:
                case ETIQUETTE_LEGEND_RANGE_COLOR_COLOR:
                case ETIQUETTE_LEGEND_RANGE_COLOR_NUMBER:
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        /// <summary>
        /// Returns the area name that a child shape refers to, or empty for title, storage and
        /// ignored children. The prefix test runs on a lower-cased copy, but the Substring is cut
        /// from the original, so the name keeps its case: 'Etiquette - dark - Nord' gives 'Nord'.
        /// Names with no known prefix come back unchanged. A null name throws.
        /// </summary>
        public static string GetAreaName(string areaShapeName)
        {
            var areaShapeNameLower = areaShapeName.ToLower();
            if (areaShapeNameLower.StartsWith(IGNORE_TAG))
            {
                return string.Empty;
            }
            else if (areaShapeNameLower.StartsWith(POWER_USER_DATA_MAP_TITLE.ToLower()))
            {
                return string.Empty;
            }
            else if (areaShapeNameLower.StartsWith(POWER_USER_DATA_MAP_STORAGE.ToLower()))
            {
                return string.Empty;
            }
            else if (areaShapeNameLower.StartsWith(ETIQUETTE_DARK))
            {
                return areaShapeName.Substring(ETIQUETTE_DARK.Length, areaShapeName.Length - ETIQUETTE_DARK.Length).Trim();
            }
            else if (areaShapeNameLower.StartsWith(ETIQUETTE_LEGEND_AREA_DARK))
            {
                return areaShapeName.Substring(ETIQUETTE_LEGEND_AREA_DARK.Length, areaShapeName.Length - ETIQUETTE_LEGEND_AREA_DARK.Length).Trim();
            }
            else if (areaShapeNameLower.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK))
            {
                return areaShapeName.Substring(ETIQUETTE_LEGEND_NUMBER_DARK.Length, areaShapeName.Length - ETIQUETTE_LEGEND_NUMBER_DARK.Length).Trim();
            }
            else if (areaShapeNameLower.StartsWith(ETIQUETTE))
            {
                return areaShapeName.Substring(ETIQUETTE.Length, areaShapeName.Length - ETIQUETTE.Length).Trim();
            }
            else
            {
                return areaShapeName;
            }
        }

        /// <summary>
        /// Rebuilds the settings as the map currently shows them. The show flags come from the
        /// visibility and text of its children, and the outline comes from the first visible
        /// outlined area. The coloring mode and gradient colour come from mapsGroup. rangesSettings
        /// is only read when the coloring resolves to Ranges.
        /// </summary>
        public MapSettings GetMapSettings(OfficeShape officeShape,
                                          MapsGroup mapsGroup,
                                          List<RangeSettingsViewModel> rangesSettings)
        {
            var showAreaNames = GetShowAreaNames(officeShape);
            var showCities = GetShowCities(officeShape);
            var showValues = GetShowValues(officeShape);
            var showColorLegend = GetShowColorLegend(officeShape, mapsGroup);
            var outlineColor = new PuColor(GetOutlineColor(officeShape));

            return GetMapSettings(showAreaNames,
                                  showCities,
                                  showValues,
                                  showColorLegend,
                                  outlineColor,
                                  mapsGroup.IsGrandientColor,
                                  mapsGroup.IsRangesColor,
                                  new PuColor(mapsGroup.GradientColor),
                                  rangesSettings);
        }

        /// <summary>
        /// Gradient takes precedence when both flags are set; when neither is set, a warning is
        /// logged and Gradient is used. Only the chosen mode's data is filled in. A gradient
        /// MapSettings therefore gets no RangesSettings, and a ranges one is not given
        /// gradientColor.
        /// </summary>
        public static MapSettings GetMapSettings(bool showAreaNames,
                                                 bool showCities,
                                                 bool showValues,
                                                 bool showColorLegend,
                                                 PuColor outlineColor,
                                                 bool isGradientChecked,
                                                 bool isRangesChecked,
                                                 PuColor gradientColor,
                                                 List<RangeSettingsViewModel> rangesSettings)
        {
            var mapSettings = new MapSettings
                                  {
                                      ShowAreasName = showAreaNames,
                                      ShowCities = showCities,
                                      ShowValues = showValues,
                                      ShowColorLegend = showColorLegend,
                                      OutlineColor = outlineColor,
                                  };

            if (isGradientChecked)
            {
                mapSettings.MapColoring = MapColoringType.Gradient;
            }
            else if (isRangesChecked)
            {
                mapSettings.MapColoring = MapColoringType.Ranges;
            }
            else
            {
                LogHelper.Warning("We were not able to determine if the user wants to use a Gradient or a Ranges map coloring. We will use the default settings.");
                mapSettings.MapColoring = MapColoringType.Gradient;
            }

            switch (mapSettings.MapColoring)
            {
                case MapColoringType.Gradient:
                    mapSettings.GradientColor = gradientColor;
                    break;
                case MapColoringType.Ranges:
                    // Each view model is converted back with GetRangeSettings, keeping list order.
                    // A null rangesSettings makes Select throw ArgumentNullException.
                    mapSettings.RangesSettings = rangesSettings.Select(rs => rs.GetRangeSettings()).ToList();
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }

            return mapSettings;
        }

        /// <summary>
        /// Returns one view model per stored range, first making sure the group has at least
        /// DEFAULT_RANGE_SETTINGS_COUNT ranges. mapsGroup.RangesSettings is changed in place: each
        /// pass appends one generated range and recurses until the count is reached. Every
        /// generated range uses firstCreation true, so with area values from 0 to 100 an empty
        /// group gets two ranges, both at 50, coloured Accent1 and Accent2. The recursive call
        /// leaves isInDesignMode at its default of false, so only the first appended range can take
        /// the design-mode gray.
        /// </summary>
        public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup,
                                                              Dictionary<string, PuMapArea> areaDictionary,
                                                              OfficeColorHelper colorHelper,
                                                              EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged,
                                                              bool isInDesignMode = false)
        {
            if (mapsGroup.RangesSettings != null
                && mapsGroup.RangesSettings.Count >= DEFAULT_RANGE_SETTINGS_COUNT)
            {
                var rangesSettingsViewModels = GetRangesSettingsViewModel(mapsGroup, onRangeSettingsViewModelChanged);
                return rangesSettingsViewModels;
            }
            else
            {
                // CreateRangeSettings reads the group's current range count to pick the colour, so
                // it must run before the new range is appended.
                var newRangeSettings = CreateRangeSettings(mapsGroup, areaDictionary, colorHelper, true, isInDesignMode);

                if (mapsGroup.RangesSettings != null)
                {
                    mapsGroup.RangesSettings.Add(newRangeSettings);
                }
                else
                {
                    mapsGroup.RangesSettings = new List<RangeSettings> { newRangeSettings };
                }

                return GetRangesSettings(mapsGroup, areaDictionary, colorHelper, onRangeSettingsViewModelChanged);
            }
        }

        /// <summary>
        /// Wraps each stored range in a view model. Each view model receives its index, the group's
        /// own list (not a copy) and the change handler.
        /// </summary>
        private List<RangeSettingsViewModel> GetRangesSettingsViewModel(MapsGroup mapsGroup,
                                                                        EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged)
        {
            var rangesSettingsViewModel = new List<RangeSettingsViewModel>();
            for (var i = 0; i < mapsGroup.RangesSettings.Count; i++)
            {
                var rangeSettings = mapsGroup.RangesSettings[i];
                rangesSettingsViewModel.Add(new RangeSettingsViewModel(rangeSettings,
                                                                       i,
                                                                       mapsGroup.RangesSettings,
                                                                       onRangeSettingsViewModelChanged));
            }

            return rangesSettingsViewModel;
        }

        /// <summary>
        /// Generates the next range threshold from the current area values. With firstCreation the
        /// threshold is the midpoint of the minimum and maximum. Otherwise it is the midpoint of
        /// the last stored threshold and the minimum, so successive ranges step downward: with
        /// values 10 to 90 they are 50, then 30, then 20. The non-first path needs a non-empty
        /// RangesSettings, and an empty areaDictionary makes GetMinValue throw.
        /// </summary>
        public RangeSettings CreateRangeSettings(MapsGroup mapsGroup,
                                                 Dictionary<string, PuMapArea> areaDictionary,
                                                 OfficeColorHelper colorHelper,
                                                 bool firstCreation,
                                                 bool isInDesignMode = false)
        {
            var min = GetMinValue(areaDictionary.Values.ToList());

            double comparaisonValue;
            if (firstCreation)
            {
                var max = GetMaxValue(areaDictionary.Values.ToList());
                // The midpoint is computed in float, so a minimum of 3 and a maximum of 4 give
                // 3.5.
                comparaisonValue = (max + min) / 2;
            }
            else
            {
                var rangeSettings = mapsGroup.RangesSettings[mapsGroup.RangesSettings.Count - 1];
                var main = rangeSettings.ComparisonValue;
                comparaisonValue = (main + min) / 2;
            }

            // New ranges are numeric 'greater than or equal' thresholds, which
            // GetFirstConditionIsVerified tests with >=.
            var newRangeSettings = new RangeSettings
                                       {
                                           ComparisonValue = comparaisonValue,
                                           RangeOperator = RangeOperatorType.SuperiorOrEqual,
                                           RangeComparison = RangeComparisonType.Number
                                       };
            // Design mode uses a fixed gray and does not read the theme colours from colorHelper.
            if (isInDesignMode)
            {
                newRangeSettings.RangeColorHexa = "#D9D9D9";
            }
            else
            {
                newRangeSettings.RangeColorHexa = GetRangeColor(mapsGroup, colorHelper).HexaColor;
            }

            return newRangeSettings;
        }

        /// <summary>
        /// Picks a colour from the number of ranges already stored, so the range being added at a
        /// given position gets a colour tied to that position. Counts 0 to 5 give Accent1 to
        /// Accent6. Counts 6 to 11 give sub-colours of Accent1 to Accent6, all with the same
        /// correction factor. Any larger count falls back to Accent1.
        /// </summary>
        private PuColor GetRangeColor(MapsGroup mapsGroup, OfficeColorHelper colorHelper)
        {
            if (mapsGroup.RangesSettings == null
                || mapsGroup.RangesSettings.Count == 0)
            {
                return colorHelper.ThemeColorAccent1;
            }

            switch (mapsGroup.RangesSettings.Count)
            {
                case 1:
                    return colorHelper.ThemeColorAccent2;
                case 2:
                    return colorHelper.ThemeColorAccent3;
                case 3:
                    return colorHelper.ThemeColorAccent4;
                case 4:
                    return colorHelper.ThemeColorAccent5;
                case 5:
                    return colorHelper.ThemeColorAccent6;
                case 6:
                    return ColorHelper.GetSubColor(colorHelper.ThemeColorAccent1, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5));
                case 7:
                    return ColorHelper.GetSubColor(colorHelper.ThemeColorAccent2, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5));
                case 8:
                    return ColorHelper.GetSubColor(colorHelper.ThemeColorAccent3, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5));
                case 9:
                    return ColorHelper.GetSubColor(colorHelper.ThemeColorAccent4, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5));
                case 10:
                    return ColorHelper.GetSubColor(colorHelper.ThemeColorAccent5, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5));
                case 11:
                    return ColorHelper.GetSubColor(colorHelper.ThemeColorAccent6, ColorHelper.GetCorrectionFactorForSubColor(1, 10, 5));
            }

            return colorHelper.ThemeColorAccent1;
        }

        /// <summary>
        /// The minimum and maximum are taken over every dictionary value, so the seven entries per
        /// area do not change the result. An empty list makes Enumerable.Min or Max throw
        /// InvalidOperationException. The double values are narrowed to float.
        /// </summary>
        public float GetMinValue(List<PuMapArea> areaValues)
        {
            var values = GetAreaValues(areaValues);
            return (float)values.Min();
        }

        public float GetMaxValue(List<PuMapArea> areaValues)
        {
            var values = GetAreaValues(areaValues);
            return (float)values.Max();
        }

        /// <summary>
        /// Copies each area's Value in list order, keeping duplicates.
        /// </summary>
        private static List<double> GetAreaValues(List<PuMapArea> areaValues)
        {
            var values = new List<double>();
            foreach (var area in areaValues)
            {
                values.Add(area.Value);
            }
            return values;
        }

        /// <summary>
        /// Builds a range name from Helper.GetNewGuid with hyphens replaced by underscores, since
        /// Excel range names do not accept hyphens.
        /// </summary>
        public static string GetRangeName()
        {
            return "ZALBEVIK_MAP_" + Helper.GetNewGuid().Replace("-", "_");
        }

        /// <summary>
        /// Turns the range into an Excel table whose first row is treated as headers (xlYes), and
        /// names the table after the worksheet.
        /// </summary>
        private void CreateTable(Worksheet worksheet, Range range)
        {
            var listObject = worksheet.ListObjects.Add(XlListObjectSourceType.xlSrcRange, range, Type.Missing,
                                                       XlYesNoGuess.xlYes, Type.Missing);
            listObject.Name = worksheet.Name;
        }

        /// <summary>
        /// Writes the areas as a table under the headers 'Area' and 'Value for color', names the
        /// range and turns it into a table. It then returns a new MapsGroup bound to that range
        /// name with a gray gradient colour. With three areas and no storage value, the area rows
        /// are 2 to 4 and the named range is A1:B4. A non-blank storageValue adds column C, which
        /// widens the range to A1:C4.
        /// </summary>
        public MapsGroup CreateMapDatas(Worksheet worksheet, List<PuMapArea> areas, string storageValue)
        {
            worksheet.Cells[1, 1] = "Area";
            worksheet.Cells[1, 2] = "Value for color";

            for (var i = 0; i < areas.Count; i++)
            {
                var area = areas[i];
                var stringValue = (i + 1);
                // The 1 is here for the supplementary field Area Name/Value
                var rowIndex = stringValue + TABLE_FIRST_ROW_INDEX;

                // Column A holds the name, and column B holds the formula or value chosen by
                // SetValue.
                worksheet.Cells[rowIndex, 1] = area.Name;
                SetValue(worksheet, area, 2, rowIndex);
            }

            string lastCell = "B";

            // Stored custom-column entries go into column C from row 1, the header row, downward.
            // These are the rows that SetStorageValue reads back. A storage list saved from n
            // areas has n + 1 entries and fills rows 1 to n + 1.
            if (!string.IsNullOrWhiteSpace(storageValue))
            {
                lastCell = "C";
                var puAreas = storageValue.Deserialize<List<PuMapArea>>();
                for (var i = 0; i < puAreas.Count; i++)
                {
                    var index = i + 1;
                    var puArea = puAreas[i];
                    SetValue(worksheet, puArea, 3, index);
                }

                worksheet.Columns["C"].AutoFit();
            }

            // Spans the header row plus areas.Count rows. The stored column is included only when
            // it was written above.
            var rangeString = "A" + 1 + ":" + lastCell + (areas.Count + 1);
            var areaRange = worksheet.Range[rangeString];
            var rangeName = GetRangeName();
            areaRange.Name = rangeName;
            CreateTable(worksheet, areaRange);

            worksheet.Columns["A"].AutoFit();
            worksheet.Columns["B"].AutoFit();

            var mapsGroup = new MapsGroup(rangeName)
            {
                GradientColor = "#D9D9D9",
            };

            return mapsGroup;
        }

        /// <summary>
        /// A non-empty formula wins over the value, so the cell keeps the area's formula rather
        /// than its last computed number.
        /// </summary>
        private static void SetValue(Worksheet worksheet, PuMapArea area, int colIndex, int rowIndex)
        {
            if (!string.IsNullOrEmpty(area.Formula))
            {
                worksheet.Cells[rowIndex, colIndex] = area.Formula;
            }
            else
            {
                worksheet.Cells[rowIndex, colIndex] = area.Value;
            }
        }

        /// <summary>
        /// True when value is on or above this range's threshold, or strictly above it for
        /// StrictlySuperior. Any other operator throws ArgumentOutOfRangeException.
        /// </summary>
        public bool GetFirstConditionIsVerified(RangeSettings rangeSettings, float value)
        {
            bool firstConditionVerified;
            switch (rangeSettings.RangeOperator)
            {
                case RangeOperatorType.StrictlySuperior:
                    firstConditionVerified = value > rangeSettings.ComparisonValue;
                    break;
                case RangeOperatorType.SuperiorOrEqual:
                    firstConditionVerified = value >= rangeSettings.ComparisonValue;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return firstConditionVerified;
        }

        /// <summary>
        /// Tests the complement of the first condition against the range just before
        /// lastRangesSettingsIndex. value must lie below that range's threshold, or may equal it
        /// for StrictlySuperior. lastRangesSettingsIndex must be at least 1; both callers handle
        /// index 0 before calling this.
        /// </summary>
        public bool GetSecondConditionIsVerified(MapSettings mapSettings, float value, int lastRangesSettingsIndex)
        {
            var rangeSettings = mapSettings.RangesSettings[lastRangesSettingsIndex - 1];

            bool secondConditionVerified;
            switch (rangeSettings.RangeOperator)
            {
                case RangeOperatorType.StrictlySuperior:
                    secondConditionVerified = value <= rangeSettings.ComparisonValue;
                    break;
                case RangeOperatorType.SuperiorOrEqual:
                    secondConditionVerified = value < rangeSettings.ComparisonValue;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return secondConditionVerified;
        }

        /// <summary>
        /// Returns a weighted RGB brightness on a 0 to 255 scale, since the weights add up to 1.
        /// White gives 255, black gives 0, pure red about 125 and pure green about 211.
        /// UpdateLabelFontColor compares the result with 130.
        /// </summary>
        public int PerceivedBrightness(PuColor puColor)
        {
            return (int)Math.Sqrt(puColor.Color.R * puColor.Color.R * .241 +
                                  puColor.Color.G * puColor.Color.G * .691 +
                                  puColor.Color.B * puColor.Color.B * .068);
        }

        /// <summary>
        /// Registers one area under its Key and under each label prefix followed by a space and the
        /// Key, seven entries in all. A label named 'etiquette - dark - nord' therefore finds the
        /// same area as the area shape 'nord'. Lookups use NameToLower, so they match only when Key
        /// is lower case. The indexer overwrites existing keys, so a repeated Key keeps the last
        /// area. SetStorageValue divides the dictionary's count by seven to recover the area count.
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
        /// Copies the chosen mode into the group and sets the two mode flags so that exactly one is
        /// true. The other mode's stored data is left as it was. After a gradient update,
        /// GetRangesSettings therefore still finds the earlier ranges.
        /// </summary>
        public static void UpdateMapsGroup(MapSettings mapSettings, MapsGroup mapsGroup)
        {
            switch (mapSettings.MapColoring)
            {
                case MapColoringType.Gradient:
                    mapsGroup.GradientColor = mapSettings.GradientColor.HexaColor;
                    mapsGroup.IsGrandientColor = true;
                    mapsGroup.IsRangesColor = false;
                    break;
                case MapColoringType.Ranges:
                    // The group takes the MapSettings list itself, not a copy.
                    mapsGroup.RangesSettings = mapSettings.RangesSettings;
                    mapsGroup.IsGrandientColor = false;
                    mapsGroup.IsRangesColor = true;
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Acts only when officeShape is the storage child; any other shape returns true with
        /// nothing written. When SetStorageValue refuses, a notification is queued and false is
        /// returned, and the earlier AlternativeText stays in place.
        /// </summary>
        public bool ManageSetStorageValue(OfficeShape officeShape,
                                          Application application,
                                          Worksheet worksheet,
                                          Dictionary<string, PuMapArea> mapAreas)
        {
            if (officeShape.NameToLower == POWER_USER_DATA_MAP_STORAGE.ToLower())
            {
                if (!SetStorageValue(officeShape, application, worksheet, mapAreas.Count))
                {
                    var notification = new Notification("There is too much data to store in your custom column.",
                                                        "Could not store all data",
                                                        NotificationType.Message, 7);
                    NotificationManager.AddNotification(notification);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the AlternativeText of the first child whose name equals the storage name
        /// ignoring case, or empty when there is none. CreateMapDatas adds the extra column only
        /// when this text is non-blank.
        /// </summary>
        public string GetStorageValue(OfficeShape officeShape)
        {
            foreach (var shape in officeShape.GroupItems)
            {
                if (shape.NameToLower == POWER_USER_DATA_MAP_STORAGE.ToLower())
                {
                    return shape.AlternativeText;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Reads column C of the data worksheet and serializes the cells into the storage shape's
        /// AlternativeText. col is passed in the row position and 3 is the column, as in
        /// GetAreaDictionary. areaCount is the count of an area dictionary, which holds seven keys
        /// per area: 4 areas give 28, which becomes 4, so rows 1 to 5 (the header plus one row per
        /// area) are read.
        /// </summary>
        private bool SetStorageValue(OfficeShape shape, Application application, Worksheet worksheet, int areaCount)
        {
            areaCount = areaCount / 7;
            var areas = new List<PuMapArea>();
            for (var i = 0; i <= areaCount; i++)
            {
                var col = i + 1;
                var cell = new PuCell(application, worksheet.Name, col, 3);
                string text = cell.Text;
                var puMapArea = new PuMapArea(ZaltaVan.Model.Enums.OfficeApplication.Word,
                                              text, cell.Value, cell.FormulaLocal, cell.Text);
                areas.Add(puMapArea);
            }

            // If every cell's text is blank, the stored text is cleared rather than kept.
            if (areas.All(p => string.IsNullOrWhiteSpace(p.Text)))
            {
                shape.AlternativeText = string.Empty;
                return true;
            }

            var areaSerialized = areas.Serialize();

            // Text that is too long is refused before anything is written, so the shape keeps its
            // previous value.
            if (areaSerialized.Length > MAX_CHARACTERS_IN_ALTERNATIVE_TEXT)
            {
                return false;
            }

            shape.AlternativeText = areaSerialized;
            return true;
        }


		/// <summary>
		/// Returns false as soon as any child carries the no-area-name marker, whether or not it is
		/// visible.
		/// </summary>
		public static bool IsMapWithAreaNames(OfficeShape officeShape)
        {
            foreach (var officeGroup in officeShape.GroupItems)
            {
                if (officeGroup.NameToLower.StartsWith(ETIQUETTE_NO_AREA_NAME))
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Uses the same test as IsMapWithAreaNames, but with the no-values marker.
        /// </summary>
        public static bool IsMapWithValues(OfficeShape officeShape)
        {
            foreach (var officeGroup in officeShape.GroupItems)
            {
                if (officeGroup.NameToLower.StartsWith(ETIQUETTE_NO_VALUES))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True when any city or circle child exists, visible or not; GetShowCities adds the
        /// visibility check.
        /// </summary>
        public static bool IsMapWithCity(OfficeShape officeShape)
        {
            foreach (var officeGroup in officeShape.GroupItems)
            {
                if (officeGroup.NameToLower.StartsWith(ETIQUETTE_CITY))
                    return true;
                else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_CIRCLE))
                    return true;
            }

            return false;
        }
        /// <summary>
        /// True when at least one city or circle child is visible. A map with none gives false.
        /// </summary>
        public static bool GetShowCities(OfficeShape officeShape)
        {
            foreach (var officeGroup in officeShape.GroupItems)
            {
                if (officeGroup.NameToLower.StartsWith(ETIQUETTE_CITY))
                {
                    if (officeGroup.Visible == MsoTriState.msoTrue)
                    {
                        return true;
                    }
                }
                else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_CIRCLE))
                {
                    if (officeGroup.Visible == MsoTriState.msoTrue)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Infers whether values are shown. Building areaDictionary calls GetAreas, which rewrites
        /// the AlternativeText of every area child. A visible value legend answers true. Other
        /// labels answer true when their text matches what UpdateMapValues writes with values on:
        /// the name and value joined by a newline, or the value text alone. Label visibility is not
        /// checked in that last case.
        /// </summary>
        public static bool GetShowValues(OfficeShape officeShape)
        {
            var areaDictionary = GetAreaDictionary(officeShape);
            foreach (var officeGroup in officeShape.GroupItems)
            {
                // Both plain and dark number legends start with ETIQUETTE_LEGEND_NUMBER, so both
                // are passed over here.
                if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER)) { }
                else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK))
                {
                    if (officeGroup.Visible == MsoTriState.msoTrue)
                    {
                        return true;
                    }
                }
                else if (officeGroup.NameToLower.StartsWith(ETIQUETTE))
                {
                    if (officeGroup.HasText())
                    {
                        PuMapArea puMapArea;
                        if (areaDictionary.TryGetValue(officeGroup.NameToLower, out puMapArea))
                        {
                            if (officeGroup.Text.Contains("\n"))
                            {
                                return true;
                            }
                            if (officeGroup.Text == puMapArea.Text)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Wraps a PowerPoint interop shape so that the shared GetAreas logic applies to it.
        /// </summary>
        public static List<PuMapArea> GetAreasWithPptShape(Microsoft.Office.Interop.PowerPoint.Shape pptShape)
        {
            OfficeShape officeShape = new PptShape(pptShape);
            return GetAreas(officeShape);
        }

        /// <summary>
        /// Collects one area per area child, skipping title, storage, ignored and label children.
        /// Each area is deserialized from the child's AlternativeText when present. A blank or
        /// unreadable text yields a default area named after the shape with value 1, and the
        /// failure is logged. The area is then serialized back into the child's AlternativeText, so
        /// each call normalises every area child. The list is sorted by Name with the default
        /// string comparer.
        /// </summary>
        public static List<PuMapArea> GetAreas(OfficeShape officeShape)
        {
            var dictionary = new Dictionary<string, PuMapArea>();
            foreach (var officeGroup in officeShape.GroupItems)
            {
                if (officeGroup.NameToLower.StartsWith(POWER_USER_DATA_MAP_TITLE.ToLower()))
                {
                    continue;
                }
                if (officeGroup.NameToLower.StartsWith(POWER_USER_DATA_MAP_STORAGE.ToLower()))
                {
                    continue;
                }
                if (officeGroup.NameToLower.StartsWith(IGNORE_TAG))
                {
                    continue;
                }
                if (!officeGroup.NameToLower.StartsWith(ETIQUETTE))
                {
                    var puMapArea = new PuMapArea(OfficeGlobals.Instance.PuOfficeApplication.OfficeApplication,
                                                  officeGroup.Name, 1, "", "");

                    if (!string.IsNullOrWhiteSpace(officeGroup.AlternativeText))
                    {
                        try
                        {
                            // A successful deserialize replaces the default area completely,
                            // including its Name.
                            puMapArea = officeGroup.AlternativeText.Deserialize<PuMapArea>();
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Warning(ex);
                        }
                    }
                    officeGroup.AlternativeText = puMapArea.Serialize();
                    // Keyed by shape name, so when several children share a name only the last
                    // one's area is kept.
                    dictionary[officeGroup.Name] = puMapArea;
                }
            }

            var areaList = new List<PuMapArea>();
            foreach (var item in dictionary.Values)
            {
                // Each area is rebuilt with the current application from OfficeGlobals, keeping
                // its name, value, formula and text.
                areaList.Add(new PuMapArea(OfficeGlobals.Instance.PuOfficeApplication.OfficeApplication,
                                           item.Name, item.Value, item.Formula, item.Text));
            }

            var areasSortedByName = areaList.OrderBy(a => a.Name).ToList();

            return areasSortedByName;
        }

        /// <summary>
        /// Gives GetAreas in dictionary form, with seven keys per area through CreateDictEntries.
        /// It also carries over the AlternativeText rewrite that GetAreas performs.
        /// </summary>
        public static Dictionary<string, PuMapArea> GetAreaDictionary(OfficeShape mapShape)
        {
            Dictionary<string, PuMapArea> areaDictionary = new Dictionary<string, PuMapArea>();
            var areaList = GetAreas(mapShape);
            foreach (var puMapArea in areaList)
            {
                CreateDictEntries(areaDictionary, puMapArea);
            }
            return areaDictionary;
        }

        /// <summary>
        /// Reads the data table back from the worksheet, row by row from row 2. Column A gives the
        /// area name, and column B gives its value, local formula and displayed text. The first row
        /// whose column A text is empty ends the read, so any rows after a gap are ignored.
        /// </summary>
        public Dictionary<string, PuMapArea> GetAreaDictionary(Application application,
                                                               Worksheet worksheet,
                                                               ZaltaVan.Model.Enums.OfficeApplication officeApplication)
        {
            var areaDictionary = new Dictionary<string, PuMapArea>();
            var line = TABLE_FIRST_ROW_INDEX;
            while (true)
            {
                // Line is the line of the header. +1 is there to start with line + 1 :)
                line++;
                var cellNameLine = new PuCell(application, worksheet.Name, line, 1);
                var cellValueLine = new PuCell(application, worksheet.Name, line, 2);
                var areaName = cellNameLine.Text;

                if (string.IsNullOrEmpty(areaName))
                {
                    break;
                }

                var puMapArea = new PuMapArea(officeApplication, areaName, cellValueLine.Value, cellValueLine.FormulaLocal, cellValueLine.Text);

                CreateDictEntries(areaDictionary, puMapArea);
            }

            return areaDictionary;
        }

        /// <summary>
        /// Unlike the other name checks, this compares the exact, case-sensitive name. The first
        /// match wins, and no match gives an empty string.
        /// </summary>
        public static string GetTitle(OfficeShape officeShape)
        {
            foreach (var shape in officeShape.GroupItems)
            {
                if (shape.Name == POWER_USER_DATA_MAP_TITLE)
                {
                    return shape.Text;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Every child with the title name gets the new text. Any exception is logged instead of
        /// thrown.
        /// </summary>
        public static void UpdateMapTitle(OfficeShape officeShape, string title)
        {
            try
            {
                foreach (var shape in officeShape.GroupItems)
                {
                    if (shape.Name == POWER_USER_DATA_MAP_TITLE)
                    {
                        shape.Text = title;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Infers whether area names are shown from the first label child whose prefix-stripped
        /// name is not empty; legend labels count too. A hidden label gives false at once. A
        /// visible label whose text contains its area name, ignoring case, gives true. A visible
        /// label without the name lets the scan move on to the next label. If no label decides, the
        /// result is false.
        /// </summary>
        public static bool GetShowAreaNames(OfficeShape officeShape)
        {
            foreach (var officeGroup in officeShape.GroupItems)
            {
                if (officeGroup.NameToLower.StartsWith(ETIQUETTE))
                {
                    var areaName = GetAreaName(officeGroup.Name);
                    if (string.IsNullOrEmpty(areaName))
                    {
                        continue;
                    }
                    if (officeGroup.Visible == MsoTriState.msoTrue)
                    {
                        //Cartouches des area
                        if (officeGroup.Text.ToLower().Contains(areaName.ToLower()))
                        {
                            return true;
                        }
                    }
                    // The first visible 
                    else
                    {
                        return false;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns, as a hex string, the outline colour of the first visible area child whose line
        /// is visible. When there is none, white is returned.
        /// </summary>
        public static string GetOutlineColor(OfficeShape officeShape)
        {
            foreach (var officeGroup in officeShape.GroupItems)
            {
                // Area shape
                if (!IsAreaShape(officeGroup))
                {
                    continue;
                }

                if (officeGroup.Visible != MsoTriState.msoTrue)
                {
                    continue;
                }

                if (officeGroup.LineVisible != MsoTriState.msoTrue)
                {
                    continue;
                }

                var hexaColor = new PuColor(ColorHelper.GetColor(officeGroup.LineForeColorRgb)).HexaColor;
                return hexaColor;
            }
            return "#FFFFFF";
        }

        /// <summary>
        /// Uses the same classification as GetAreas: anything that is not a title, storage, ignored
        /// or label child is an area.
        /// </summary>
        public static bool IsAreaShape(OfficeShape officeShape)
        {
            if (officeShape.NameToLower.StartsWith(IGNORE_TAG))
            {
                return false;
            }
            else if (officeShape.NameToLower.StartsWith(POWER_USER_DATA_MAP_TITLE.ToLower()))
            {
                return false;
            }
            else if (officeShape.NameToLower.StartsWith(POWER_USER_DATA_MAP_STORAGE.ToLower()))
            {
                return false;
            }
            else if (!officeShape.NameToLower.StartsWith(ETIQUETTE))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks only the legend parts of the modes flagged in mapsGroup. A visible gradient
        /// legend therefore gives false while the group is in ranges mode only.
        /// </summary>
        public static bool GetShowColorLegend(OfficeShape officeShape, MapsGroup mapsGroup)
        {
            foreach (var officeGroup in officeShape.GroupItems)
            {
                if (mapsGroup.IsGrandientColor)
                {
                    if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR))
                    {
                        if (officeGroup.Visible == MsoTriState.msoTrue)
                        {
                            return true;
                        }
                    }
                }

                if (mapsGroup.IsRangesColor)
                {
                    if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR))
                    {
                        if (officeGroup.Visible == MsoTriState.msoTrue)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Copies the storage child's text into column C through CreateMapDatas. The new MapsGroup
        /// is then saved in the map shape's own AlternativeText, where InitializeMapsGroup reads
        /// it.
        /// </summary>
        public void CreatePptOrWordMapDatas(Worksheet worksheet, OfficeShape officeShape, List<PuMapArea> areas)
        {
            var storageValue = GetStorageValue(officeShape);
            var mapsGroup = CreateMapDatas(worksheet, areas, storageValue);
            officeShape.AlternativeText = mapsGroup.Serialize();
        }

        /// <summary>
        /// Deserializes the group stored in the map shape's AlternativeText. When
        /// Helper.IsNewVersion returns true for the group's version, a notification whose action
        /// opens the license view is queued. The group is returned in either case.
        /// </summary>
        public static MapsGroup InitializeMapsGroup(OfficeShape officeShape)
        {
            var mapsGroup = officeShape.AlternativeText.Deserialize<MapsGroup>();
            if (Helper.IsNewVersion(mapsGroup.GetVersion()))
            {
                NotificationManager.AddNotification(
                    new Notification("Some options are not available in the current version. Please click here to update Power-user.",
                                     "Update Power-user",
                                     NotificationType.Message,
                                     new NotificationAction(OfficeActions.OpenAboutYourLicenseView)
                        , 7));
            }
            return mapsGroup;
        }

        /// <summary>
        /// Repaints every child of the map from areaDictionary and mapSettings. The minimum and
        /// maximum come from all dictionary values, so an empty dictionary throws before any shape
        /// changes. Title and storage children are skipped by a substring match. Area children are
        /// shown with the outline colour and filled by value. Label children are shown, hidden,
        /// recoloured or given text according to the flags. Labels without a dictionary entry are
        /// handled by prefix alone, and labels with an entry through the area they name.
        /// </summary>
        public void UpdateMapValues(OfficeShape mapShape, Dictionary<string, PuMapArea> areaDictionary, MapSettings mapSettings)
        {
            var minValue = GetMinValue(areaDictionary.Values.ToList());
            var maxValue = GetMaxValue(areaDictionary.Values.ToList());

            foreach (var officeGroup in mapShape.GroupItems)
            {
                if (officeGroup.NameToLower.Contains(POWER_USER_DATA_MAP_TITLE.ToLower()))
                {

                }
                else if (officeGroup.NameToLower.Contains(POWER_USER_DATA_MAP_STORAGE.ToLower()))
                {

                }
                else if (IsAreaShape(officeGroup))
                {
                    // Area shapes are made visible with an outline on every update, whatever their
                    // earlier state.
                    officeGroup.Visible = MsoTriState.msoTrue;
                    officeGroup.LineVisible = MsoTriState.msoTrue;
                    officeGroup.LineForeColorRgb = mapSettings.OutlineColor.Rgb;

                    PuMapArea puMapArea;
                    // The lookup uses the lower-cased shape name, which matches the bare Key entry
                    // added by CreateDictEntries.
                    if (areaDictionary.TryGetValue(officeGroup.NameToLower, out puMapArea))
                    {
                        var valuePresent = puMapArea.HasValue;

                        // Areas without a value get the default gray fill with black text, the
                        // same as areas missing from the dictionary.
                        if (!valuePresent)
                        {
                            officeGroup.FillForeColorRgb = mapSettings.DefaultGray.Rgb;
                            officeGroup.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                        }
                        else
                        {
                            var value = (float)puMapArea.Value;
                            switch (mapSettings.MapColoring)
                            {
                                case MapColoringType.Gradient:
                                    // Gradient mode fills the area with a sub-colour of
                                    // GradientColor, using a factor computed from minValue,
                                    // maxValue and the area's value.
                                    var correctionFactor =
                                        ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, value);
                                    officeGroup.FillForeColorRgb =
                                        ColorHelper.GetSubColor(mapSettings.GradientColor, correctionFactor).Rgb;
                                    break;
                                case MapColoringType.Ranges:
                                    // Ranges are walked from the last index down to 0, and every
                                    // passing step overwrites the fill, so the lowest-index range
                                    // whose threshold the value reaches decides. Take thresholds
                                    // [50, 30], both >=, with colours A and B. A value of 60 ends
                                    // as A. Values of 40 and 20 end as B, because a miss at index
                                    // 0 falls to the second condition, which tests value < 50 and
                                    // applies the last range's colour B.
                                    var lastRangesSettingsIndex = mapSettings.RangesSettings.Count - 1;
                                    for (var index = lastRangesSettingsIndex; index >= 0; index--)
                                    {
                                        var rangeSettings = mapSettings.RangesSettings[index];
                                        var firstConditionVerified = GetFirstConditionIsVerified(rangeSettings, value);

                                        if (firstConditionVerified)
                                        {
                                            var color = new PuColor(rangeSettings.RangeColorHexa);
                                            officeGroup.FillForeColorRgb = color.Rgb;
                                        }
                                        else
                                        {
                                            // With a single range, a value below its threshold
                                            // gets the default gray and the loop ends.
                                            if (lastRangesSettingsIndex == 0)
                                            {
                                                officeGroup.FillForeColorRgb = mapSettings.DefaultGray.Rgb;
                                                break;
                                            }

                                            // rangeSettingsNext is always the last range, whatever
                                            // index the loop is on.
                                            var rangeSettingsNext = mapSettings.RangesSettings[lastRangesSettingsIndex];
                                            var secondConditionVerified = GetSecondConditionIsVerified(mapSettings, value, lastRangesSettingsIndex);

                                            if (secondConditionVerified)
                                            {
                                                var color = new PuColor(rangeSettingsNext.RangeColorHexa);
                                                officeGroup.FillForeColorRgb = color.Rgb;
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    throw new InvalidEnumArgumentException();
                            }
                        }
                    }
                    else
                    {
                        officeGroup.FillForeColorRgb = mapSettings.DefaultGray.Rgb;
                        officeGroup.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                    }
                }
                else
                {
                    PuMapArea puMapArea;
                    // Labels with no dictionary entry are handled by prefix alone and then skipped
                    // with continue. These are legend parts, cities, circles and labels of unknown
                    // areas. Any other such label is shown when at least one of names, values or
                    // cities is on.
                    if (!areaDictionary.TryGetValue(officeGroup.NameToLower, out puMapArea))
                    {
                        if (officeGroup.NameToLower.StartsWith(ETIQUETTE_CITY))
                        {
                            officeGroup.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_CIRCLE))
                        {
                            officeGroup.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK))
                        {
                            officeGroup.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                            // Shown when either names or values are on, unlike the value and area
                            // legends below, which each follow a single flag.
                            officeGroup.Visible = (mapSettings.ShowAreasName || mapSettings.ShowValues)
                                                      ? MsoTriState.msoTrue
                                                      : MsoTriState.msoFalse;
                        }
                        else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK))
                        {
                            officeGroup.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                            officeGroup.Visible = (mapSettings.ShowValues)
                                                      ? MsoTriState.msoTrue
                                                      : MsoTriState.msoFalse;
                        }
                        else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_AREA_DARK))
                        {
                            officeGroup.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                            officeGroup.Visible = (mapSettings.ShowAreasName)
                                                      ? MsoTriState.msoTrue
                                                      : MsoTriState.msoFalse;
                        }
                        else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR))
                        {
                            // The whole gradient legend is visible only when the colour legend is
                            // on and the map is in gradient mode.
                            officeGroup.Visible = (mapSettings.ShowColorLegend && mapSettings.MapColoring == MapColoringType.Gradient)
                                                      ? MsoTriState.msoTrue
                                                      : MsoTriState.msoFalse;

                            // The bar's second stop shows the colour for minValue, and its first
                            // stop the colour for maxValue.
                            if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR_SHAPE))
                            {
                                var minCorrectionFactor = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, minValue);
                                var minGradientColor = ColorHelper.GetSubColor(mapSettings.GradientColor, minCorrectionFactor);
                                officeGroup.FillGradientStops2ColorRgb = minGradientColor.Rgb;

                                var maxCorrectionFactor = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, maxValue);
                                var maxGradientColor = ColorHelper.GetSubColor(mapSettings.GradientColor, maxCorrectionFactor);
                                officeGroup.FillGradientStops1ColorRgb = maxGradientColor.Rgb;
                            }

                            if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR_MIN_VALUE))
                            {
                                // The min and max labels use the current culture's number format,
                                // so 1.5 can appear as '1,5'.
                                officeGroup.Text = minValue.ToString(CultureInfo.CurrentCulture);
                            }

                            if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_GRADIENT_COLOR_MAX_VALUE))
                            {
                                officeGroup.Text = maxValue.ToString(CultureInfo.CurrentCulture);
                            }
                        }
                        else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR))
                        {
                            officeGroup.Visible = (mapSettings.ShowColorLegend && mapSettings.MapColoring == MapColoringType.Ranges)
                                                      ? MsoTriState.msoTrue
                                                      : MsoTriState.msoFalse;

                            // The 1-based range number is the last space-separated word of the
                            // name, so '... color - 2' addresses RangesSettings[1]. A last word
                            // that is not an integer makes Convert.ToInt32 throw FormatException.
                            var rangeSettingsIndex = Convert.ToInt32(officeGroup.NameToLower.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Last()) - 1;

                            // Parts for ranges that do not exist are hidden, and so is every part
                            // when there are no ranges. This overrides the visibility set just
                            // above.
                            if (mapSettings.RangesSettings == null
                                || rangeSettingsIndex >= mapSettings.RangesSettings.Count)
                            {
                                officeGroup.Visible = MsoTriState.msoFalse;
                            }
                            else
                            {
                                var rangeSettings = mapSettings.RangesSettings[rangeSettingsIndex];
                                if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR_NUMBER))
                                {
                                    var number = rangeSettings.ComparisonValue.ToString();
                                    // '[' marks an inclusive bound for SuperiorOrEqual and ']' an
                                    // exclusive one.
                                    var leftSign = rangeSettings.RangeOperator == RangeOperatorType.SuperiorOrEqual ? "[" : "]";

                                    // The text depends on position. The first range shows its
                                    // threshold followed by '+', such as '50+'. The last shows '<
                                    // ' plus the previous threshold, which matches the fill rule
                                    // that gives values below the last threshold the last range's
                                    // colour. A middle range shows both bounds: thresholds [50,
                                    // 30, 10], all >=, give '[30;50[' for index 1.
                                    if (rangeSettingsIndex == 0)
                                    {
                                        officeGroup.Text = number + "+";
                                    }
                                    else
                                    {
                                        if (rangeSettingsIndex == mapSettings.RangesSettings.Count - 1)
                                        {
                                            var rangeSettingsBefore = mapSettings.RangesSettings[rangeSettingsIndex - 1];
                                            var stringRangeSettingBefore = rangeSettingsBefore.ComparisonValue.ToString();
                                            officeGroup.Text = "< " + stringRangeSettingBefore;
                                        }
                                        else
                                        {
                                            var rangeSettingsBefore = mapSettings.RangesSettings[rangeSettingsIndex - 1];
                                            var stringRangeSettingBefore = rangeSettingsBefore.ComparisonValue.ToString();
                                            var rightSign = rangeSettingsBefore.RangeOperator == RangeOperatorType.SuperiorOrEqual ? "[" : "]";
                                            officeGroup.Text = leftSign + number + ";" + stringRangeSettingBefore + rightSign;
                                        }
                                    }
                                }
                                else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_RANGE_COLOR_COLOR))
                                {
                                    var color = new PuColor(rangeSettings.RangeColorHexa);
                                    officeGroup.FillForeColorRgb = color.Rgb;
                                }
                            }
                        }
                        else
                            officeGroup.Visible = (mapSettings.ShowAreasName || mapSettings.ShowValues || mapSettings.ShowCities)
                                                      ? MsoTriState.msoTrue
                                                      : MsoTriState.msoFalse;

                        // Unmatched labels never reach the value-based updates below.
                        continue;
                    }

                    // Matched labels take the value of the area they name, which is used only for
                    // the font colour of plain labels.
                    var value = (float)puMapArea.Value;

                    // Matched legend labels follow the same visibility rules as the unmatched
                    // legends above.
                    if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER_DARK))
                    {
                        officeGroup.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                        officeGroup.Visible = (mapSettings.ShowAreasName || mapSettings.ShowValues)
                                                  ? MsoTriState.msoTrue
                                                  : MsoTriState.msoFalse;
                    }
                    else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_AREA_DARK))
                    {
                        officeGroup.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                        officeGroup.Visible = (mapSettings.ShowAreasName)
                                                  ? MsoTriState.msoTrue
                                                  : MsoTriState.msoFalse;
                    }
                    else if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_VALUE_DARK))
                    {
                        officeGroup.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                        // The value legend shows the area's display text rather than its raw
                        // number.
                        officeGroup.Text = puMapArea.Text;
                        officeGroup.Visible = (mapSettings.ShowValues)
                                                  ? MsoTriState.msoTrue
                                                  : MsoTriState.msoFalse;
                    }
                    else
                    {
                        // Dark labels keep black text. Other labels get a contrasting font colour
                        // based on the fill their area would have.
                        if (officeGroup.NameToLower.StartsWith(ETIQUETTE_DARK))
                        {
                            officeGroup.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                            officeGroup.Visible = (mapSettings.ShowAreasName || mapSettings.ShowValues)
                                                      ? MsoTriState.msoTrue
                                                      : MsoTriState.msoFalse;
                        }
                        else
                        {
                            officeGroup.Visible = (mapSettings.ShowAreasName || mapSettings.ShowValues)
                                                      ? MsoTriState.msoTrue
                                                      : MsoTriState.msoFalse;

                            UpdateLabelFontColor(mapSettings, minValue, maxValue, value, officeGroup);

                            // Plain number legends are shown only with area names on, and they
                            // keep their text because they skip the text updates below.
                            if (officeGroup.NameToLower.StartsWith(ETIQUETTE_LEGEND_NUMBER))
                            {
                                officeGroup.Visible = (mapSettings.ShowAreasName) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                                continue;
                            }
                        }

                        // The text is rebuilt from scratch. The name comes first; with values on,
                        // the name and the value text are joined on two lines, or the value text
                        // stands alone when names are off. GetShowValues and GetShowAreaNames
                        // later infer the flags from exactly these forms. With both flags off, the
                        // text is left as it was.
                        if (mapSettings.ShowAreasName)
                        {
                            var officeGroupName = GetAreaName(officeGroup.Name);
                            // A label whose stripped name is empty keeps its text, even when
                            // values are on.
                            if (string.IsNullOrEmpty(officeGroupName))
                            {
                                continue;
                            }
                            officeGroup.Text = officeGroupName;
                        }

                        if (mapSettings.ShowValues)
                        {
                            if (mapSettings.ShowAreasName)
                            {
                                officeGroup.Text = officeGroup.Text + "\n" + puMapArea.Text;
                            }
                            else
                            {
                                officeGroup.Text = puMapArea.Text;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works out the fill colour behind a label using the same gradient and range rules as the
        /// area fills in UpdateMapValues, then sets black or white text from that colour's
        /// brightness. In ranges mode, a value below a single range's threshold gets black text
        /// directly. A colour left empty is only logged, and the font colour stays unchanged.
        /// </summary>
        private void UpdateLabelFontColor(MapSettings mapSettings, float minValue, float maxValue, float value, OfficeShape officeShape)
        {
            switch (mapSettings.MapColoring)
            {
                case MapColoringType.Gradient:
                    var correctionFactor = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, value);
                    var gradientColor = ColorHelper.GetSubColor(mapSettings.GradientColor, correctionFactor);
                    UpdateLabelFontColor(officeShape, gradientColor);
                    break;
                case MapColoringType.Ranges:
                    var colorHexa = string.Empty;
                    var lastRangesSettingsIndex = mapSettings.RangesSettings.Count - 1;
                    for (var index = lastRangesSettingsIndex; index >= 0; index--)
                    {
                        var rangeSettings = mapSettings.RangesSettings[index];
                        var firstConditionVerified = GetFirstConditionIsVerified(rangeSettings, value);

                        if (firstConditionVerified)
                        {
                            colorHexa = rangeSettings.RangeColorHexa;
                        }
                        else
                        {
                            if (lastRangesSettingsIndex == 0)
                            {
                                officeShape.FontFillForeColorRgb = new PuColor("#000000").Rgb;
                                return;
                            }

                            var rangeSettingsNext = mapSettings.RangesSettings[lastRangesSettingsIndex];
                            var secondConditionVerified = GetSecondConditionIsVerified(mapSettings, value, lastRangesSettingsIndex);

                            if (secondConditionVerified)
                            {
                                colorHexa = rangeSettingsNext.RangeColorHexa;
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(colorHexa))
                    {
                        LogHelper.Warning("Could not color shape " + officeShape.Name);
                    }
                    else
                    {
                        var color = new PuColor(colorHexa);
                        UpdateLabelFontColor(officeShape, color);
                    }

                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// Brightness above 130 gives black text, otherwise white. Pure red, at about 125,
        /// therefore gets white text, and pure green, at about 211, gets black.
        /// </summary>
        private void UpdateLabelFontColor(OfficeShape officeShape, PuColor puColor)
        {
            var perceivedBrightness = PerceivedBrightness(puColor);

            if (perceivedBrightness > 130)
            {
                officeShape.FontFillForeColorRgb = new PuColor("#000000").Rgb;
            }
            else
            {
                officeShape.FontFillForeColorRgb = new PuColor("#FFFFFF").Rgb;
            }
        }

        /// <summary>
        /// Applies the settings to the group and saves the group in the map shape's
        /// AlternativeText, where InitializeMapsGroup reads it back. The children themselves are
        /// not changed here; UpdateMapValues does that.
        /// </summary>
        public static void UpdateMapShapeCommon(OfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            UpdateMapsGroup(mapSettings, mapsGroup);

            mapShape.AlternativeText = mapsGroup.Serialize();
        }

        /// <summary>
        /// True when any colour legend part is visible. Legend parts are recognised by
        /// IsColorLegendShape, which includes numbered range legend shapes.
        /// </summary>
        public bool HasColorLegend()
        {
            // With no selected map, the result is false and nothing is scanned.
            var mapShape = GetSelectedMapShape();
            if (mapShape == null)
            {
                return false;
            }

            foreach (var officeGroup in mapShape.GroupItems)
            {
                if (IsColorLegendShape(officeGroup.NameToLower))
                {
                    if (officeGroup.Visible == MsoTriState.msoTrue)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// True when any per-area legend part exists, visible or not.
        /// </summary>
        public bool HasLegendShapes()
        {
            return HasLegend(false);
        }

        /// <summary>
        /// Answers from the visibility of the first per-area legend part found.
        /// </summary>
        public bool HasLegend()
        {
            return HasLegend(true);
        }

        /// <summary>
        /// Stops at the first legend part. With checkVisibility, the result is that one part's
        /// visibility, so later parts are never inspected.
        /// </summary>
        private bool HasLegend(bool checkVisibility)
        {
            var mapShape = GetSelectedMapShape();
            if (mapShape == null)
            {
                return false;
            }

            foreach (var officeGroup in mapShape.GroupItems)
            {
                if (IsLegendShape(officeGroup.NameToLower))
                {
                    if (checkVisibility)
                        return officeGroup.Visible == MsoTriState.msoTrue;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Does nothing when no map is selected. Otherwise it clears the selection through
        /// UnselectShapes, then calls Select(false) on every colour legend part.
        /// </summary>
        public void SelectColorLegend()
        {
            var mapShape = GetSelectedMapShape();
            if (mapShape == null)
            {
                return;
            }

            UnselectShapes();
            foreach (var officeGroup in mapShape.GroupItems)
            {
                if (IsColorLegendShape(officeGroup.NameToLower))
                {
                    officeGroup.Select(false);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as SelectColorLegend, but for the per-area legend parts.
        /// </summary>
        public void SelectLegend()
        {
            var mapShape = GetSelectedMapShape();
            if (mapShape == null)
            {
                return;
            }

            UnselectShapes();
            foreach (var officeGroup in mapShape.GroupItems)
            {
                if (IsLegendShape(officeGroup.NameToLower))
                {
                    officeGroup.Select(false);
                }
            }
        }

        /// <summary>
        /// Callers in this class treat a null result as no selected map and return early.
        /// </summary>
        protected abstract OfficeShape GetSelectedMapShape();
        /// <summary>
        /// Called by both Select methods before they select any legend parts.
        /// </summary>
        protected abstract void UnselectShapes();
    }
}
