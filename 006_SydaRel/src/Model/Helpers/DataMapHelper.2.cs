/*
 * Reads and rewrites a data map, which is a PowerPoint group shape whose sub-shapes are told apart
 * by name prefixes. Area shapes are filled with colors, and "etiquette" labels and legends are
 * shown, hidden or given new text. The map's settings are serialized into the group's
 * AlternativeText: InitializeMapsGroup reads them back, and UpdateMapShape and CreateMapDatas
 * write them. The Get and IsMap methods work out the current display options from sub-shape names,
 * visibility and text, while UpdateMap applies a MapSettings to every sub-shape through
 * UpdateMapValues. Area values come from the map shape or, when no shape is given, from the
 * worksheet passed to Initialize, which must be called first for that path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.Library.Maps;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using ZaltaVan.Model.Notifications;
using Helper = PuCommon.Model.Helpers.Helper;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using PuCommon.Model.Logging;
using ZaltaVan.Model;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Single shared helper, reached only through Instance because the constructor is private.
    /// </summary>
    internal class DataMapHelper
    {
        private static readonly object Lock = new object();
        /// <summary>
        /// Marked volatile so that a thread which skips the lock in Instance sees a fully
        /// constructed object.
        /// </summary>
        private static volatile DataMapHelper _instance;
        /// <summary>
        /// Excel application and sheet read only by GetAreaDictionary when it is called without a
        /// map shape; both stay null until Initialize runs.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application _application;
        private Worksheet _worksheet;
        private Microsoft.Office.Interop.Excel.Application _excelApplication = null;
        private Shape _mapShape = null;
        private MapSettings _mapSettings = null;

        private DataMapHelper()
        {

        }

        public static DataMapHelper Instance
        {
            get
            {
                // Double-checked locking: the outer test avoids taking the lock once the instance
                // exists, and the inner test stops two threads that both saw null from each
                // creating an instance.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DataMapHelper();
                        }
                    }
                }
                return _instance;
            }
        }

        #region Initialize

        internal void Initialize(Microsoft.Office.Interop.Excel.Application application, Worksheet worksheet)
        {
            // Stores the references as given; a later call replaces them for every user of the
            // shared instance.
            _application = application;
            _worksheet = worksheet;
        }

        internal void EditMapDesign()
        {
            // Without a valid license the design pane is not opened and only a warning is logged.
            if (ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
            {
                TaskPaneManagerPpt.Instance.ShowTaskPane(TaskPaneEnum.MapDesign);
            }
            else
            {
                LogHelper.Warning("This feature is only available in Premium version");
            }
        }

        /// <summary>
        /// Returns false as soon as any sub-shape name, compared in lower case, starts with the
        /// no-area-name marker; a group with no such child yields true.
        /// </summary>
        internal bool IsMapWithAreaNames(Shape shape)
        {
            foreach (Shape subShape in shape.GroupItems)
            {
                if (subShape.Name.ToLower().StartsWith("etiquette - ignore - no area name -"))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same scan as IsMapWithAreaNames, using the no-values marker.
        /// </summary>
        internal bool IsMapWithValues(Shape shape)
        {
            foreach (Shape subShape in shape.GroupItems)
            {
                if (subShape.Name.ToLower().StartsWith("etiquette - ignore - no values -"))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// True when any sub-shape carries one of the legend prefixes, whether the legend is
        /// visible or not.
        /// </summary>
        internal bool IsMapWithLegend(Shape shape)
        {
            foreach (Shape subShape in shape.GroupItems)
            {
                if (subShape.Name.ToLower().StartsWith("etiquette - legend - number -"))
                {
                    return true;
                }
                if (subShape.Name.ToLower().StartsWith("etiquette - legend - number - dark -"))
                {
                    return true;
                }
                if (subShape.Name.ToLower().StartsWith("etiquette - legend - area - dark -"))
                {
                    return true;
                }
                if (subShape.Name.ToLower().StartsWith("etiquette - legend - value - dark -"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when any sub-shape is a city or circle label, visible or not; GetShowCities adds
        /// the visibility test.
        /// </summary>
        internal bool IsMapWithCity(Shape shape)
        {
            foreach (Shape subShape in shape.GroupItems)
            {
                if (subShape.Name.ToLower().StartsWith("etiquette - city -"))
                {
                    return true;
                }
                if (subShape.Name.ToLower().StartsWith("etiquette - circle -"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scans labels in group order and decides on the first label whose name yields an area
        /// name. A hidden label returns false at once. A visible one returns true only if its text
        /// contains that name, ignoring case; otherwise scanning goes on.
        /// </summary>
        internal bool GetShowAreaNames(Shape shape)
        {
            foreach (Shape subShape in shape.GroupItems)
            {
                if (subShape.Name.ToLower().StartsWith("etiquette -"))
                {
                    string areaName = PuDataMapHelper.Instance.GetAreaName(subShape.Name);
                    if(string.IsNullOrEmpty(areaName))
                        continue;

                    if (subShape.Visible == MsoTriState.msoTrue)
                    {
                        if (subShape.TextFrame2.TextRange[-1, -1].Text.ToLower().Contains(areaName.ToLower()))
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return false;
        }

        internal bool GetShowValues(Shape shape)
        {
            // Lookups below use the lowercased sub-shape name, so an entry matches only if its key
            // equals that form.
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(shape);
            foreach (Shape subShape in shape.GroupItems)
            {
                // Checked before the general etiquette prefix, which these names also start with,
                // so number legends never count as shown values.
                if(subShape.Name.ToLower().StartsWith("etiquette - legend - number -"))
                {
                    continue;
                }
                // A visible dark value legend settles the answer; a hidden one is skipped.
                if (subShape.Name.ToLower().StartsWith("etiquette - legend - value - dark -"))
                {
                    if (subShape.Visible == MsoTriState.msoTrue)
                    {
                        return true;
                    }
                    continue;
                }
                if (subShape.Name.ToLower().StartsWith("etiquette -"))
                {
                    if (subShape.HasText())
                    {
                        PuMapArea area;
                        if (areaDictionary.TryGetValue(subShape.Name.ToLower(), out area))
                        {
                            // UpdateMapValues joins name and value with a newline when both are
                            // shown, so a newline means values are on. A text equal to the area's
                            // value text means values are shown alone.
                            if (subShape.TextFrame2.TextRange[-1, -1].Text.Contains("\n"))
                            {
                                return true;
                            }
                            if (subShape.TextFrame2.TextRange[-1, -1].Text == area.Text)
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
        /// True when any city or circle label is visible.
        /// </summary>
        internal bool GetShowCities(Shape mapShape)
        {
            foreach (Shape subShape in mapShape.GroupItems)
            {
                if (subShape.Name.ToLower().StartsWith("etiquette - city -"))
                {
                    if (subShape.Visible == MsoTriState.msoTrue)
                    {
                        return true;
                    }
                }
                if (subShape.Name.ToLower().StartsWith("etiquette - circle -"))
                {
                    if (subShape.Visible == MsoTriState.msoTrue)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uses an underscore-separated prefix, distinct from the spaced "etiquette - " labels;
        /// only a visible match counts.
        /// </summary>
        internal bool GetShowColorLegend(Shape mapShape)
        {
            foreach (Shape subShape in mapShape.GroupItems)
            {
                if (subShape.Name.ToLower().StartsWith("etiquette_legend_color"))
                {
                    if (subShape.Visible == MsoTriState.msoTrue)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Takes the line color of the first visible area shape whose outline is also visible,
        /// converted to hex. Returns white "#FFFFFF" when no area shape qualifies.
        /// </summary>
        internal string GetOutlineColor(Shape mapShape)
        {
            foreach (Shape subShape in mapShape.GroupItems)
            {
                if (!IsAreaShape(subShape)) continue;
                if (subShape.Visible != MsoTriState.msoTrue) continue;
                if (subShape.Line.Visible != MsoTriState.msoTrue) continue;
                string hexaColor = new PuColor(ColorHelper.GetColor(subShape.Line.ForeColor.RGB)).HexaColor;
                return hexaColor;
            }
            return "#FFFFFF";
        }

        /// <summary>
        /// Anything not explicitly excluded counts as an area. Names starting with "ignore -", the
        /// title name or "etiquette -" (all compared in lower case) are treated as non-areas, and
        /// every other sub-shape is filled as an area.
        /// </summary>
        private static bool IsAreaShape(Shape subShape)
        {
            if (subShape.Name.ToLower().StartsWith("ignore -"))
            {
                return false;
            }

            if (subShape.Name.ToLower().StartsWith("POWER_USER_DATA_MAP_TITLE".ToLower()))
            {
                return false;
            }

            if (subShape.Name.ToLower().StartsWith("etiquette -"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds a MapSettings from what the sub-shapes currently show, together with the
        /// coloring stored in the serialized group data.
        /// </summary>
        private MapSettings GetMapSettings(Shape mapShape)
        {
            MapsGroup mapsGroup = InitializeMapsGroup(mapShape);
            bool showAreaNames = GetShowAreaNames(mapShape);
            bool showCities = GetShowCities(mapShape);
            bool showValues = GetShowValues(mapShape);
            PuColor outlineColor = new PuColor(GetOutlineColor(mapShape));
            List<RangeSettingsViewModel> rangeSettingsViewModels = GetRangesSettings(mapsGroup, mapShape, null);
            MapSettings mapSettings = PuDataMapHelper.Instance.GetMapSettings(showAreaNames, showCities, showValues,
                outlineColor, mapsGroup.IsGrandientColor, mapsGroup.IsRangesColor,
                new PuColor(mapsGroup.GradientColor), rangeSettingsViewModels);
            return mapSettings;
        }

        public MapsGroup InitializeMapsGroup(Shape shape)
        {
            // AlternativeText holds the serialized MapsGroup; what UpdateMapShape or
            // CreateMapDatas wrote is what is read back here.
            var mapsGroup = shape.AlternativeText.Deserialize<MapsGroup>();
            // When Helper.IsNewVersion reports true for the stored version, an update notification
            // is queued; either way the deserialized group is returned and used.
            if (Helper.IsNewVersion(mapsGroup.GetVersion()))
            {
                NotificationManager.AddNotification(new Notification(
                    "Some options are not available in the current version. Please click here to update Power-user.",
                    "Update Power-user", PuCommon.Model.Enums.NotificationType.Notification,
                    new NotificationAction(OfficeActions.OpenAboutYourLicenseView)));
            }
            return mapsGroup;
        }

        /// <summary>
        /// Collects the map's areas and the presentation's first theme accent color as hex, then
        /// lets PuDataMapHelper build the range view models from them.
        /// </summary>
        public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, Shape mapShape,
            EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapShape);
            string themeAccent1 = ConstantsPpt.Instance.ColorHelper.ThemeColorAccent1.HexaColor;
            List<RangeSettingsViewModel> rangeSettingsViewModels = PuDataMapHelper.Instance.GetRangesSettings(mapsGroup, areaDictionary,
                themeAccent1, onRangeSettingsViewModelChanged, isInDesignMode: false);
            return rangeSettingsViewModels;
        }

        /// <summary>
        /// Takes the same inputs as GetRangesSettings but produces a single RangeSettings through
        /// PuDataMapHelper.
        /// </summary>
        public RangeSettings CreateRangeSettings(Shape mapShape, MapsGroup mapsGroup, bool firstCreation,
            bool isInDesignMode)
        {
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapShape);
            string themeAccent1 = ConstantsPpt.Instance.ColorHelper.ThemeColorAccent1.HexaColor;
            RangeSettings rangeSettings = PuDataMapHelper.Instance.CreateRangeSettings(mapsGroup, areaDictionary,
                themeAccent1, firstCreation, isInDesignMode);
            return rangeSettings;
        }

        /// <summary>
        /// Matches title sub-shapes by exact, case-sensitive name, unlike the lowercased prefix
        /// tests elsewhere. Every match gets the new text, and any error is logged rather than
        /// thrown.
        /// </summary>
        internal void UpdateMapTitle(Shape mapShape, string title)
        {
            try
            {
                foreach (Shape subShape in mapShape.GroupItems)
                {
                    if (subShape.Name == "POWER_USER_DATA_MAP_TITLE")
                    {
                        subShape.TextFrame2.TextRange[-1, -1].Text = title;
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Copies the settings into the group data, then writes the serialized result back to
        /// AlternativeText, where InitializeMapsGroup reads it on the next pass.
        /// </summary>
        internal void UpdateMapShape(Shape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            PuDataMapHelper.Instance.UpdateMapsGroup(mapSettings, mapsGroup);
            mapShape.AlternativeText = mapsGroup.Serialize();
        }

        /// <summary>
        /// Builds fresh group data from the worksheet and the areas and stores it on the shape,
        /// replacing whatever AlternativeText held before.
        /// </summary>
        internal void CreateMapDatas(Worksheet worksheet, Shape mapShape, List<PuMapArea> areas)
        {
            MapsGroup mapsGroup = PuDataMapHelper.Instance.CreateMapDatas(worksheet, areas);
            mapShape.AlternativeText = mapsGroup.Serialize();
        }

        internal void UpdateMap(Shape mapShape, MapSettings mapSettings)
        {
            try
            {
                // The progress display opened here is closed in finally, so it disappears even if
                // the update throws.
                ProgressManager.Show("Updating data map", 0);
                // Group data is read before any shape changes. Shapes are recolored first and the
                // settings are saved last, so a failure during recoloring leaves the stored
                // settings unchanged.
                MapsGroup mapsGroup = InitializeMapsGroup(mapShape);
                Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapShape);
                UpdateMapValues(mapShape, areaDictionary, mapSettings);
                UpdateMapShape(mapShape, mapSettings, mapsGroup);
            }
            catch (Exception e)
            {
                // Errors are only logged: the caller gets no failure signal, and shapes may be
                // left partly updated.
                LogHelper.Error(e);
            }
            finally
            {
                ProgressManager.Hide();
            }
        }

        private static void UpdateMapValues(Shape mapShape, Dictionary<string, PuMapArea> areaDictionary, MapSettings mapSettings)
        {
            // Both bounds are computed once over every area in the dictionary and feed every
            // gradient fill and label color below.
            float minValue = PuDataMapHelper.Instance.GetMinValue(areaDictionary.Values.ToList());
            float maxValue = PuDataMapHelper.Instance.GetMaxValue(areaDictionary.Values.ToList());
            foreach (Shape subShape in mapShape.GroupItems)
            {
                // The title is skipped wherever the title name appears in the lowercased name, not
                // only at the start.
                if(subShape.Name.ToLower().Contains("POWER_USER_DATA_MAP_TITLE".ToLower()))
                {
                    continue;
                }
                if (IsAreaShape(subShape))
                {
                    // Area shapes are forced visible with a visible outline in the chosen color,
                    // whatever their previous state.
                    subShape.Visible = MsoTriState.msoTrue;
                    subShape.Line.Visible = MsoTriState.msoTrue;
                    subShape.Line.ForeColor.RGB = mapSettings.OutlineColor.Rgb;
                    PuMapArea area;
                    if (areaDictionary.TryGetValue(subShape.Name.ToLower(), out area))
                    {
                        // An area without a value is painted DefaultGray with black text.
                        if (!area.HasValue)
                        {
                            subShape.Fill.ForeColor.RGB = mapSettings.DefaultGray.Rgb;
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                        }
                        else
                        {
                            float val = (float)area.Value;
                            switch (mapSettings.MapColoring)
                            {
                                case MapColoringType.Gradient:
                                    // For a gradient, the value's position between the two bounds
                                    // gives the factor used to pick a shade of GradientColor.
                                    float correctionFactor = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, val);
                                    PuColor subGradientColor = ColorHelper.GetSubColor(mapSettings.GradientColor, correctionFactor);
                                    subShape.Fill.ForeColor.RGB = subGradientColor.Rgb;
                                    break;
                                case MapColoringType.Ranges:
                                    // Ranges are visited from last to first, and each match
                                    // overwrites the fill, so the lowest-index range whose first
                                    // condition holds sets the final color. With a single range
                                    // and no match, the area becomes DefaultGray. With several
                                    // ranges, a miss tests the second condition against the last
                                    // range and may take that range's color.
                                    int lastIndex = mapSettings.RangesSettings.Count - 1;
                                    for (int i = lastIndex; i >= 0; i--)
                                    {
                                        RangeSettings rangeSettings = mapSettings.RangesSettings[i];
                                        bool firstConditionIsVerified = PuDataMapHelper.Instance.GetFirstConditionIsVerified(rangeSettings, val);
                                        if (firstConditionIsVerified)
                                        {
                                            PuColor color = new PuColor(rangeSettings.RangeColorHexa);
                                            subShape.Fill.ForeColor.RGB = color.Rgb;
                                        }
                                        else
                                        {
                                            if (lastIndex == 0)
                                            {
                                                subShape.Fill.ForeColor.RGB = mapSettings.DefaultGray.Rgb;
                                            }
                                            else
                                            {
                                                RangeSettings previousRangeSettings = mapSettings.RangesSettings[lastIndex];
                                                bool secondConditionIsVerified = PuDataMapHelper.Instance.GetSecondConditionIsVerified(mapSettings, val, lastIndex);
                                                if (secondConditionIsVerified)
                                                {
                                                    PuColor color = new PuColor(previousRangeSettings.RangeColorHexa);
                                                    subShape.Fill.ForeColor.RGB = color.Rgb;
                                                }
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    // Any other coloring value aborts the whole update, and
                                    // UpdateMap logs the exception.
                                    throw new InvalidEnumArgumentException();
                            }
                        }
                    }
                    else
                    {
                        // An area shape with no matching entry is painted like an area that has no
                        // value.
                        subShape.Fill.ForeColor.RGB = mapSettings.DefaultGray.Rgb;
                        subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                    }
                    
                }
                else
                {
                    // Non-area sub-shapes are labels, legends, cities and circles. Those without
                    // their own dictionary entry only get their visibility and, for dark legends,
                    // their text color set.
                    PuMapArea area;
                    if (!areaDictionary.TryGetValue(subShape.Name.ToLower(), out area))
                    {
                        if (subShape.Name.ToLower().StartsWith("etiquette - city -"))
                        {
                            subShape.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else if(subShape.Name.ToLower().StartsWith("etiquette - circle -"))
                        {
                            subShape.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else if (subShape.Name.ToLower().StartsWith("etiquette - legend - number - dark -"))
                        {
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                            subShape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else if (subShape.Name.ToLower().StartsWith("etiquette - legend - value - dark -"))
                        {
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                            subShape.Visible = mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else if (subShape.Name.ToLower().StartsWith("etiquette - legend - area - dark -"))
                        {
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                            subShape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else
                        {
                            // Any other unmatched label is visible when at least one of names,
                            // values or cities is shown.
                            subShape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues || mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                    }
                    else
                    {
                        // A matched label without a value uses 0 here, but a color is only derived
                        // from the value when one exists.
                        float val = area.HasValue ? (float)area.Value : 0f;
                        if (subShape.Name.ToLower().StartsWith("etiquette - legend - number - dark -"))
                        {
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                            subShape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else if (subShape.Name.ToLower().StartsWith("etiquette - legend - area - dark -"))
                        {
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                            subShape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else if (subShape.Name.ToLower().StartsWith("etiquette - legend - value - dark -"))
                        {
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                            // The dark value legend takes the area's value text directly.
                            subShape.TextFrame2.TextRange[-1, -1].Text = area.Text;
                            subShape.Visible = mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        }
                        else
                        {
                            // Labels with the dark prefix keep black text and get no color derived
                            // from the value.
                            if (subShape.Name.ToLower().StartsWith("etiquette - dark -"))
                            {
                                subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                                subShape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                            }
                            else
                            {
                                // Plain labels get a text color from the same value-to-color rule
                                // as the area fill, or black when there is no value.
                                subShape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues  ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                                if (area.HasValue)
                                {
                                    UpdateLabelFontColor(mapSettings, minValue, maxValue, val, subShape);
                                }
                                else
                                {
                                    subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                                }
                                // A plain number legend is visible only when area names are shown,
                                // and continue skips the text rewrite below.
                                if (subShape.Name.ToLower().StartsWith("etiquette - legend - number -"))
                                {
                                    subShape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                                    continue;
                                }
                            }

                            // The text is rebuilt from scratch: the area name replaces it, then
                            // the value is appended after a newline or replaces it. For example,
                            // area name "Alpha" and value text "12" with both options on give
                            // "Alpha\n12", which GetShowValues later reads back as values shown.
                            if (mapSettings.ShowAreasName)
                            {
                                string areaName = PuDataMapHelper.Instance.GetAreaName(subShape.Name);
                                // If no area name can be derived from the shape name, the label
                                // keeps its old text and no value is written either.
                                if (string.IsNullOrEmpty(areaName))
                                {
                                    continue;
                                }
                                subShape.TextFrame2.TextRange[-1, -1].Text = areaName;
                            }
                            if (mapSettings.ShowValues)
                            {
                                if (mapSettings.ShowAreasName)
                                {
                                    subShape.TextFrame2.TextRange[-1, -1].Text =
                                        subShape.TextFrame2.TextRange[-1, -1].Text + "\n" + area.Text;
                                }
                                else
                                {
                                    subShape.TextFrame2.TextRange[-1, -1].Text = area.Text;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks a readable label color from the color the value maps to. The Ranges case follows
        /// the same last-to-first loop as the fill in UpdateMapValues.
        /// </summary>
        private static void UpdateLabelFontColor(MapSettings mapSettings, float minValue, float maxValue, float value, Shape shape)
        {
            switch (mapSettings.MapColoring)
            {
                case MapColoringType.Gradient:
                    float correctionFactor = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, value);
                    PuColor subGradientColor = ColorHelper.GetSubColor(mapSettings.GradientColor, correctionFactor);
                    UpdateLabelFontColor(shape, subGradientColor);
                    break;
                case MapColoringType.Ranges:
                    // Stays empty if no range applies; in that case only a warning is logged and
                    // the font color is left as it was.
                    string rangeColorHexa = string.Empty;
                    int lastIndex = mapSettings.RangesSettings.Count - 1;
                    for (int i = lastIndex; i >= 0; i--)
                    {
                        RangeSettings rangeSettings = mapSettings.RangesSettings[i];
                        bool firstConditionIsVerified = PuDataMapHelper.Instance.GetFirstConditionIsVerified(rangeSettings, value);
                        if (firstConditionIsVerified)
                        {
                            rangeColorHexa = rangeSettings.RangeColorHexa;
                        }
                        else
                        {
                            // With a single range that does not match, the label is set to black
                            // and the method returns at once.
                            if (lastIndex == 0)
                            {
                                shape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                                return;
                            }
                            RangeSettings previousRangeSettings = mapSettings.RangesSettings[lastIndex];
                            bool secondConditionIsVerified = PuDataMapHelper.Instance.GetSecondConditionIsVerified(mapSettings, value, lastIndex);
                            if (secondConditionIsVerified)
                            {
                                rangeColorHexa = previousRangeSettings.RangeColorHexa;
                            }
                        }
                    }
                    if (string.IsNullOrEmpty(rangeColorHexa))
                    {
                        LogHelper.Warning("Could not color shape " + shape.Name);
                    }
                    else
                    {
                        PuColor puColor = new PuColor(rangeColorHexa);
                        UpdateLabelFontColor(shape, puColor);
                    }
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        /// <summary>
        /// A perceived brightness above 130 gives black text, and 130 or below gives white: a color
        /// rated 131 gets black, one rated 100 gets white.
        /// </summary>
        private static void UpdateLabelFontColor(Shape shape, PuColor puColor)
        {
            int di = PuDataMapHelper.Instance.PerceivedBrightness(puColor);
            if (di > 130)
            {
                shape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
            }
            else
            {
                shape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#FFFFFF").Rgb;
            }
        }

        /// <summary>
        /// Has two sources: with a map shape, the areas come from PuDataMapHelper.GetAreas; without
        /// one, they are read from the sheet set by Initialize.
        /// </summary>
        internal Dictionary<string, PuMapArea> GetAreaDictionary(Shape mapShape = null)
        {
            Dictionary<string, PuMapArea> dictionary = new Dictionary<string, PuMapArea>();
            if (mapShape != null)
            {
                List<PuMapArea> areas = PuDataMapHelper.Instance.GetAreas(mapShape);
                foreach (PuMapArea area in areas)
                {
                    PuDataMapHelper.Instance.CreateDictEntries(dictionary, area);
                }
                return dictionary;
            }
            // i starts at 1 and is raised before each read, so row 1 is never read and the first
            // row read is row 2. Column 1 holds the area name and column 2 the value. Reading
            // stops at the first empty name: rows 2 to 4 filled and row 5 empty give three areas,
            // and any rows after that gap are ignored.
            int i = 1;
            while (true)
            {
                i += 1;
                PuCell cellArea = new PuCell(_application, _worksheet.Name, i, 1);
                PuCell cellValue = new PuCell(_application, _worksheet.Name, i, 2);
                string areaName = cellArea.Text;
                if (string.IsNullOrEmpty(areaName))
                {
                    break;
                }
                // The value cell's value, local formula and displayed text are all kept on the
                // area.
                PuMapArea area = new PuMapArea(OfficeApplication.PowerPoint, areaName, cellValue.Value, cellValue.FormulaLocal, cellValue.Text);
                // Entries go through CreateDictEntries, as in the shape path, so both sources
                // build their keys the same way.
                PuDataMapHelper.Instance.CreateDictEntries(dictionary, area);
            }
            return dictionary;
        }

        #endregion

    }
}
