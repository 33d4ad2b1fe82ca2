/*
 * Reads and rewrites Excel data maps. A map is a grouped shape whose alternative text holds a
 * serialized MapsGroup, and whose sub-shapes are told apart by lower-cased name prefix into areas,
 * "etiquette" labels, legends, a title and ignored shapes. RefreshDataMaps takes the map shapes
 * found by their marker text and rebuilds MapSettings for each one from how it looks now, through
 * GetMapSettings. It then calls UpdateMap. UpdateMap reads the map's data range into a dictionary
 * with GetAreaDictionary, then colors areas and sets label text and visibility in UpdateMapValues.
 * Last, UpdateMapShape writes the group and per-area data back into alternative text, where
 * InitializeMapsGroup reads it on the next pass.
 */
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Notifications;
using ZaltaVan.ViewModels.Library.Maps;
using ZalbeVik.Model.Charts;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.Helpers
{
    /// <summary>
    /// Lazily created single instance reached through Instance. It has no per-map fields, so all
    /// map state comes from the shapes and the workbook on each call.
    /// </summary>
    class DataMapHelper
    {
        /// <summary>
        /// Guards only the creation of the instance in the Instance getter.
        /// </summary>
        private static readonly object Lock = new object();
        /// <summary>
        /// Volatile, so a thread that reads it outside the lock sees the finished object once
        /// another thread has stored it.
        /// </summary>
        private static volatile DataMapHelper _instance;

        /// <summary>
        /// Private, so the Instance getter is the only way to get an object.
        /// </summary>
        private DataMapHelper() { }

        public static DataMapHelper Instance
        {
            get
            {
                // The unlocked check skips the lock on every access after creation. The second
                // check inside the lock stops two threads that both saw null from each building an
                // instance.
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

        /// <summary>
        /// Checks if the given map has area names or not
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
        internal bool IsMapWithAreaNames(Shape shape)
        {
            // Names are lower-cased before the prefix test, so the marker matches in any case. The
            // first marker found returns false. A group with no marker, including an empty group,
            // counts as having area names.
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
        /// Checks if the given map has values or not
        /// </summary>
        /// <param name="shape"></param>
        /// <returns></returns>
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
        /// Returns true on the first sub-shape whose lower-cased name starts with one of the legend
        /// prefixes. Otherwise, including for an empty group, it returns false.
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
        /// A map counts as having cities if any sub-shape is a city label or a circle, whether
        /// visible or not.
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
        /// Gets the visibility of area names
        /// </summary>
        /// <returns></returns>
        internal bool GetShowAreaNames(Shape shape)
        {
            // Labels for which GetAreaName gives null or empty are skipped. The scan then ends at
            // the first label that does have an area name: false if it is hidden, true if it is
            // visible and its text contains the name in any case. A visible label whose text lacks
            // the name lets the scan go on.
            foreach (Shape subShape in shape.GroupItems)
            {
                if (subShape.Name.ToLower().StartsWith("etiquette -"))
                {
                    string value = PuDataMapHelper.Instance.GetAreaName(subShape.Name);
                    if (String.IsNullOrEmpty(value))
                        continue;
                    if (subShape.Visible == MsoTriState.msoTrue)
                    {
                        // Contains, not equality, so a label showing both name and value such as
                        // "North\n12" still counts as showing the name "north".
                        if (subShape.TextFrame2.TextRange[-1, -1].Text.ToLower().Contains(value.ToLower()))
                            return true;
                    }
                    else
                        return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the visibility of values
        /// </summary>
        /// <returns></returns>
        internal bool GetShowValues(Shape shape)
        {
            // 1. get the mapsGroup array
            MapsGroup mapsGroup = InitializeMapsGroup(shape);
            // 2. convert the map info sheet informations to a dictionnary
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapsGroup);
            // The group is read from the shape and the data range is read from the sheet first,
            // because label text is compared with each area's Text. Labels are checked in group
            // order, and the first positive test returns true.
            foreach (Shape subShape in shape.GroupItems)
            {
                // Number legends share the "etiquette -" prefix, so they are skipped here before
                // the general label test can treat them as value labels.
                if (subShape.Name.ToLower().StartsWith("etiquette - legend - number -"))
                    continue;
                // A visible value legend alone proves values are shown. A hidden one is skipped.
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
                        PuMapArea mapArea;
                        // Only labels whose lower-cased name is a dictionary key are tested.
                        // Labels with no text or no entry are passed over.
                        if (areaDictionary.TryGetValue(subShape.Name.ToLower(), out mapArea))
                        {
                            // A line break means name and value are both shown, as UpdateMapValues
                            // writes them joined by "\n". Text equal to the area's Text means only
                            // the value is shown.
                            if (subShape.TextFrame2.TextRange[-1, -1].Text.Contains("\n"))
                            {
                                return true;
                            }
                            if (subShape.TextFrame2.TextRange[-1, -1].Text == mapArea.Text)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        internal bool GetShowCities(Shape mapShape)
        {
            // Unlike GetShowAreaNames, a hidden city or circle does not end the scan. Only a
            // visible one gives true, and none gives false.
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

        internal bool GetShowColorLegend(Shape mapShape)
        {
            foreach (Shape subShape in mapShape.GroupItems)
            {
                // The constant is lower-cased too, so the test is case-insensitive on both sides.
                if (subShape.Name.ToLower().StartsWith("ETIQUETTE_LEGEND_COLOR".ToLower()))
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
        /// Gets the outline color of the map
        /// </summary>
        internal string GetOutlineColor(Shape mapShape)
        {
            // Takes the outline of the first area shape in group order that is visible and has a
            // visible line. When areas differ, that first one decides the color.
            foreach (Shape subShape in mapShape.GroupItems)
            {
                if (!IsAreaShape(subShape))
                    continue;
                if (subShape.Visible != MsoTriState.msoTrue)
                    continue;
                if (subShape.Line.Visible != MsoTriState.msoTrue)
                    continue;
                // The RGB integer from Excel goes through ColorHelper and PuColor to a hex string,
                // the same form the fallback uses.
                var puColor = new PuColor(ColorHelper.GetColor(subShape.Line.ForeColor.RGB)).HexaColor;
                return puColor;
            }
            // White is returned when no area qualifies, for example when every outline is hidden.
            // GetMapSettings then turns it back into a PuColor.
            return "#FFFFFF";
        }

        /// <summary>
        /// Classifies by exclusion: any name that is not ignored, not the title and not a label
        /// counts as an area. UpdateMapValues will then make it visible, outline it and fill it.
        /// </summary>
        internal bool IsAreaShape(Shape subShape)
        {
            // Find shapes to ignore
            if (subShape.Name.ToLower().StartsWith("ignore -"))
            {
                return false;
            }
            if (subShape.Name.ToLower().StartsWith("POWER_USER_DATA_MAP_TITLE".ToLower()))
                return false;
            if (subShape.Name.ToLower().StartsWith("etiquette -"))
                return false;
            return true;
        }

        public bool HasDataMaps()
        {
            // Maps are found by the marker text in their alternative text. Any positive count
            // means the workbook has at least one.
            var mapShapes = WorkbookManager.Instance.GetShapesWithAlternativeText("POWER_USER_DATA_MAP");
            return mapShapes.Count > 0;
        }

        public void RefreshDataMaps()
        {
            // The active sheet's name is saved so the finally block can reactivate it after the
            // maps are redrawn.
            string tempSheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Name;
            try
            {
                // Screen updating is switched off for the loop and switched back on in finally,
                // even when an exception escapes.
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                var mapShapes = WorkbookManager.Instance.GetShapesWithAlternativeText("POWER_USER_DATA_MAP");
                // Walks the list from its last entry to its first. Each map's settings are read
                // from that map's own shapes just before it is updated.
                for (int i = mapShapes.Count - 1; i >= 0; i--)
                {
                    // Shapes are unselected before each map is read and changed.
                    WorksheetManager.UnSelectShapes();
                    var shape = mapShapes[i];
                    // Settings come from the map's current visibility and colors. A refresh
                    // therefore keeps the user's display choices and only re-reads values from the
                    // data range.
                    var mapSettings = GetMapSettings(shape);
                    UpdateMap(shape, mapSettings);
                }
            }
            finally
            {
                // Sheets are indexed by the saved name, so the same sheet is reactivated even if
                // updating a map activated another one.
                ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[tempSheet].Activate();
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        private MapSettings GetMapSettings(Shape dataMapeShape)
        {
            // The coloring mode, gradient color and ranges come from the stored group. The display
            // flags and outline color are inferred from the shapes.
            var mapsGroup = InitializeMapsGroup(dataMapeShape);

            var hasAreaNames = GetShowAreaNames(dataMapeShape);

            var hasCities = GetShowCities(dataMapeShape);

            var hasValues = GetShowValues(dataMapeShape);

            PuColor puColor = new PuColor(GetOutlineColor(dataMapeShape));

            // No change handler is attached, because these range settings feed a redraw and not an
            // editing view.
            var rangesSettings = GetRangesSettings(mapsGroup, null, false);

            var mapSettings = PuDataMapHelper.Instance
                .GetMapSettings(hasAreaNames, hasCities, hasValues, puColor, mapsGroup.IsGrandientColor,
                                mapsGroup.IsRangesColor, new PuColor(mapsGroup.GradientColor), rangesSettings);
            return mapSettings;
        }

        /// <summary>
        /// Initializes the mapsGroup object
        /// </summary>
        /// <returns></returns>
        public MapsGroup InitializeMapsGroup(Shape shape)
        {
            // The saved group lives in the map shape's alternative text. UpdateMapShape writes it
            // there and CreateMapDatas first creates it.
            var mapsGroup = shape.AlternativeText.Deserialize<MapsGroup>();
            // When the stored version counts as new, an error notification with an action is
            // queued, but the group is still returned and used.
            if (Helper.IsNewVersion(mapsGroup.GetVersion()))
            {
                NotificationManager.AddNotification(new Notification("Some options are not available in the current version. Please click here to update Power-user.",
                                                                     "Update Power-user",
                                                                     NotificationType.Error,
                                                                     new NotificationAction(OfficeActions.OpenAboutYourLicenseView),
                                                                     7));
            }
            return mapsGroup;
        }

        public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            var areaDictionary = GetAreaDictionary(mapsGroup);
            // The accent-1 theme color, as hex, is passed as the first entry for the range colors.
            string firstEntry = ConstantsExcel.Instance.ColorHelper.ThemeColorAccent1.HexaColor;
            // The area dictionary is read from the sheet on every call, so range settings reflect
            // the current data.
            var readOnlyCollection = PuDataMapHelper.Instance.GetRangesSettings(mapsGroup, areaDictionary, firstEntry, onRangeSettingsViewModelChanged, false);
            return readOnlyCollection;
        }

        public RangeSettings CreateRangeSettings(MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            var areaDictionary = GetAreaDictionary(mapsGroup);
            string firstEntry = ConstantsExcel.Instance.ColorHelper.ThemeColorAccent1.HexaColor;
            // Unlike GetRangesSettings, this passes firstCreation and isInDesignMode through to
            // PuDataMapHelper.
            var rangeSettings = PuDataMapHelper.Instance.CreateRangeSettings(mapsGroup, areaDictionary, firstEntry, firstCreation, isInDesignMode);
            return rangeSettings;
        }

        /// <summary>
        /// Updates the map shape with the given informations
        /// </summary>
        internal void UpdateMapTitle(Shape mapShape, string title)
        {
            try
            {
                foreach (Shape subShape in mapShape.GroupItems)
                {
                    // Exact, case-sensitive match, unlike the lower-cased prefix tests elsewhere.
                    // Every sub-shape with this name gets the title.
                    if (subShape.Name == "POWER_USER_DATA_MAP_TITLE")
                    {
                        subShape.TextFrame2.TextRange[-1, -1].Text = title;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a failed title update does not reach the
                // caller.
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        ///  Updates the map shape
        /// </summary>
        internal void UpdateMapShape(Shape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            // 1. update the mapsGroup informations
            PuDataMapHelper.Instance.UpdateMapsGroup(mapSettings, mapsGroup);
            // Serialized only after UpdateMapsGroup has copied mapSettings into the group, so the
            // stored state matches what was just drawn.
            mapShape.AlternativeText = mapsGroup.Serialize();

            var areaDictionary = GetAreaDictionary(mapsGroup);

            // 2. update the map informations
            foreach (Shape subShape in mapShape.GroupItems)
            {
                // Lower-cased once and used both for the prefix tests and as the dictionary key.
                var shapeName = subShape.Name.ToLower();
                if (shapeName.StartsWith("POWER_USER_DATA_MAP_TITLE".ToLower()))
                    continue;
                if (shapeName.StartsWith("ignore -"))
                    continue;
                if (!shapeName.StartsWith("etiquette -"))
                {
                    // Area shapes whose lower-case name has no entry in the data range are
                    // skipped, so their stored data is left as it is.
                    PuMapArea puMapArea;
                    if (!areaDictionary.TryGetValue(shapeName, out puMapArea))
                        continue;
                    // Each area shape gets its own row data, serialized into its alternative text.
                    subShape.AlternativeText = puMapArea.Serialize();
                }
            }
        }

        internal Worksheet CreateMapWorksheet(string mapDescription)
        {
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                // Sheets.Add creates the sheet and makes it active. This is why the next lines can
                // name it and switch off gridlines through ActiveWindow.
                Worksheet worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets.Add();
                PuWorkbookManager.Instance.SetSheetName(ConstantsExcel.Instance.Application, worksheet, mapDescription);
                // Affects the active window, which is showing the new sheet at this point.
                ConstantsExcel.Instance.Application.ActiveWindow.DisplayGridlines = false;
                // Returning from inside try still runs the finally, so screen updating is
                // restored.
                return worksheet;
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        internal Shape CreateMapDatas(Worksheet worksheet, string mapName, List<PuMapArea> areas)
        {
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                Shape shape = null;
                // Takes the first shape on the worksheet as the map. The map shape must already be
                // on the sheet before this call.
                foreach (Shape tmpShape in worksheet.Shapes)
                {
                    shape = tmpShape;
                    break;
                }
                // With no shape on the sheet, a warning is logged and null is returned, and no
                // group data is written.
                if (shape == null)
                {
                    LogHelper.Warning(String.Format("An error occured while creating the map '{0}' datas", mapName));
                    return null;
                }
                // PuDataMapHelper builds the group from the areas and the worksheet. It is stored
                // on the shape so InitializeMapsGroup can read it later.
                MapsGroup mapsGroup = PuDataMapHelper.Instance.CreateMapDatas(worksheet, areas);
                shape.AlternativeText = mapsGroup.Serialize();
                return shape;
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Updates the given map
        /// </summary>
        internal void UpdateMap(Shape mapShape, MapSettings mapSettings)
        {
            // Get the actual infos
            string tempSheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Name;
            try
            {
                // The progress display is shown at 0 and always hidden in finally.
                ProgressManager.Show("Updating data map", 0);
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                // 1. get the mapsGroup array
                MapsGroup mapsGroup = InitializeMapsGroup(mapShape);
                // 2. convert the map info sheet informations to a dictionnary
                var areaDictionary = GetAreaDictionary(mapsGroup);
                // 3. Colorize map
                UpdateMapValues(mapShape, areaDictionary, mapSettings);
                // 4. save mapsGroup
                UpdateMapShape(mapShape, mapSettings, mapsGroup);
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed. RefreshDataMaps therefore goes on to the
                // next map instead of stopping.
                LogHelper.Error(ex);
            }
            finally
            {
                ProgressManager.Hide();
                // Reactivates the sheet that was active before, even after an error.
                ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[tempSheet].Activate();
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        private void UpdateMapValues(Shape mapShape, Dictionary<string, PuMapArea> areaDictionary, MapSettings mapSettings)
        {
            // Minimum and maximum are taken once over all entries, so every area is scaled against
            // the same bounds in gradient coloring.
            var minValue = PuDataMapHelper.Instance.GetMinValue(areaDictionary.Values.ToList());
            var maxValue = PuDataMapHelper.Instance.GetMaxValue(areaDictionary.Values.ToList());
            foreach (Shape subShape in mapShape.GroupItems)
            {
                // Uses Contains, not StartsWith, so any name holding the title text is left
                // untouched.
                if (subShape.Name.ToLower().Contains("POWER_USER_DATA_MAP_TITLE".ToLower()))
                    continue;
                if (IsAreaShape(subShape))
                {
                    // Every area is shown and outlined with the chosen color before its fill is
                    // decided, so earlier hidden areas reappear.
                    subShape.Visible = MsoTriState.msoTrue;
                    // Outline of area
                    subShape.Line.Visible = MsoTriState.msoTrue;
                    subShape.Line.ForeColor.RGB = mapSettings.OutlineColor.Rgb;

                    PuMapArea puMapArea;
                    if (areaDictionary.TryGetValue(subShape.Name.ToLower(), out puMapArea))
                    {
                        //If the map doesn't contain a value for the given area set to the default color
                        if (!puMapArea.HasValue)
                        {
                            //Fill of the area
                            subShape.Fill.ForeColor.RGB = mapSettings.DefaultGray.Rgb;
                            // Black text on the default gray fill.
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                            continue;
                        }
                        // If the map contains a value for the given area apply
                        var currentValue = (float)puMapArea.Value;
                        // An unknown coloring type throws, and UpdateMap's catch logs it.
                        switch (mapSettings.MapColoring)
                        {
                            case MapColoringType.GradientColoring:
                                // Gradient choice
                                float coef = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, currentValue);
                                //Fill of the area 
                                subShape.Fill.ForeColor.RGB = ColorHelper.GetSubColor(mapSettings.GradientColor, coef).Rgb;
                                break;
                            case MapColoringType.RangeColors:
                                // This is the last index, not the count. With an empty range list
                                // it is -1, the loop never runs, and the area keeps its old fill.
                                int countRanges = mapSettings.RangesSettings.Count - 1;
                                // We need to iterate backwards because the first range is no evaluated in the same as the other ranges
                                for (int i = countRanges; i >= 0; i--)
                                {
                                    // Each pass can overwrite the fill, so the last assignment
                                    // made in this descending loop wins. With three ranges, if
                                    // ranges 2 and 0 both pass their first condition, range 0's
                                    // color stays, unless a failed first condition at a lower
                                    // index then applies the last range's color through the second
                                    // condition.
                                    var rangeSettings = mapSettings.RangesSettings[i];
                                    bool firstConditionIsVerified = PuDataMapHelper.Instance.GetFirstConditionIsVerified(rangeSettings, currentValue);
                                    if (firstConditionIsVerified)
                                    {
                                        var color = new PuColor(rangeSettings.RangeColorHexa);
                                        subShape.Fill.ForeColor.RGB = color.Rgb;
                                    }
                                    else //If the first condition is not verified, let's verified the second condition if there are more than than one range
                                    {
                                        // If there is only one range, then stop the loop and color with the fill gray color
                                        if(countRanges == 0)
                                        {
                                            // With a single range whose condition fails, the area
                                            // is painted gray.
                                            subShape.Fill.ForeColor.RGB = mapSettings.DefaultGray.Rgb;
                                            // No need to continue, we know that the current value doesn't verify any condition set by the user
                                            continue;
                                        }
                                        var lastRangeSettings = mapSettings.RangesSettings[countRanges];
                                        // The second condition is checked against the last range
                                        // for the current value. A pass applies the last range's
                                        // color.
                                        bool secondConditionIsVerified = PuDataMapHelper.Instance.GetSecondConditionIsVerified(mapSettings, currentValue, countRanges);
                                        if (secondConditionIsVerified)
                                        {
                                            var color = new PuColor(lastRangeSettings.RangeColorHexa);
                                            subShape.Fill.ForeColor.RGB = color.Rgb;
                                        }

                                    }
                                }
                                break;
                            default:
                                throw new InvalidEnumArgumentException();
                        }
                        // Valued areas stop here, so their text color is not changed in this
                        // branch.
                        continue;
                    }
                    // if the area isnt found in the sheet info, the area will be painted grey
                    subShape.Fill.ForeColor.RGB = mapSettings.DefaultGray.Rgb;
                    // An area with no row in the data range gets the same gray fill and black text
                    // as an area without a value.
                    subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                    continue;
                }
                else
                {
                    // Etiquette shape
                    PuMapArea puMapArea;
                    // Labels with no dictionary entry only get their visibility and, for dark
                    // legends, black text. Their text is never rewritten.
                    if (!areaDictionary.TryGetValue(subShape.Name.ToLower(), out puMapArea))
                    {
                        // Shape with name not found in the sheet
                        if (subShape.Name.ToLower().StartsWith("etiquette - city -"))
                        {
                            // Cities and circles follow ShowCities alone.
                            subShape.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                            continue;
                        }
                        if (subShape.Name.ToLower().StartsWith("etiquette - circle -"))
                        {
                            subShape.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                            continue;
                        }
                        if (subShape.Name.ToLower().StartsWith("etiquette - legend - number - dark -"))
                        {
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                            // The number legend is shown when either area names or values are
                            // shown.
                            subShape.Visible = (mapSettings.ShowAreasName || mapSettings.ShowValues) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                            continue;
                        }
                        if (subShape.Name.ToLower().StartsWith("etiquette - legend - value - dark -"))
                        {
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                            subShape.Visible = (mapSettings.ShowValues) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                            continue;
                        }
                        if (subShape.Name.ToLower().StartsWith("etiquette - legend - area - dark -"))
                        {
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                            subShape.Visible = (mapSettings.ShowAreasName) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                            continue;
                        }
                        // Any other unmatched label is shown if any of the three display flags is
                        // on.
                        subShape.Visible = (mapSettings.ShowAreasName || mapSettings.ShowValues || mapSettings.ShowCities) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        continue;
                    }
                    var currentValue = puMapArea.HasValue ? (float)puMapArea.Value : 0f;
                    if (subShape.Name.ToLower().StartsWith("etiquette - legend - number - dark -"))
                    {
                        subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                        subShape.Visible = (mapSettings.ShowAreasName || mapSettings.ShowValues) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        continue;
                    }
                    if (subShape.Name.ToLower().StartsWith("etiquette - legend - area - dark -"))
                    {
                        subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                        subShape.Visible = (mapSettings.ShowAreasName) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        continue;
                    }
                    if (subShape.Name.ToLower().StartsWith("etiquette - legend - value - dark -"))
                    {
                        subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                        // The value legend's text is replaced with the area's formatted Text
                        // before its visibility is set.
                        subShape.TextFrame2.TextRange[-1, -1].Text = puMapArea.Text;
                        subShape.Visible = (mapSettings.ShowValues) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        continue;
                    }
                    // Dark labels always use black text. Other labels get a color that contrasts
                    // with their area's fill, or black when the area has no value.
                    if (subShape.Name.ToLower().StartsWith("etiquette - dark -"))
                    {
                        subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                        subShape.Visible = (mapSettings.ShowAreasName || mapSettings.ShowValues) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                    }
                    else
                    {
                        subShape.Visible = (mapSettings.ShowAreasName || mapSettings.ShowValues) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                        if (puMapArea.HasValue)
                        {
                            // Only called for areas with a value, so the fallback of 0 for
                            // currentValue never reaches the color logic.
                            UpdateLabelFontColor(mapSettings, minValue, maxValue, currentValue, subShape);
                        }
                        else
                        {
                            subShape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                        }
                        // A number legend takes its font color from the step above, then its
                        // visibility is narrowed to ShowAreasName, and its text is not rewritten.
                        if (subShape.Name.ToLower().StartsWith("etiquette - legend - number -"))
                        {
                            subShape.Visible = (mapSettings.ShowAreasName) ? MsoTriState.msoTrue : MsoTriState.msoFalse;
                            continue;
                        }
                    }
                    // The label text is rebuilt from scratch. With both flags off, the text is
                    // left as it is and the label was hidden above.
                    if (mapSettings.ShowAreasName)
                    {
                        string areaName = PuDataMapHelper.Instance.GetAreaName(subShape.Name);
                        // An empty area name skips the rest, including the value text, so that
                        // label keeps its old text.
                        if (String.IsNullOrEmpty(areaName))
                            continue;
                        subShape.TextFrame2.TextRange[-1, -1].Text = areaName;
                    }
                    if (mapSettings.ShowValues)
                    {
                        if (mapSettings.ShowAreasName)
                        {
                            TextRange2 text = subShape.TextFrame2.TextRange[-1, -1];
                            // Name and value are joined by "\n", for example "North\n12%".
                            // GetShowValues detects this layout.
                            text.Text += "\n" + puMapArea.Text;
                        }
                        else
                        {
                            // With values only, the text is just the area's Text. GetShowValues
                            // matches it by equality.
                            subShape.TextFrame2.TextRange[-1, -1].Text = puMapArea.Text;
                        }
                    }
                }
            }
        }

        private static void UpdateLabelFontColor(MapSettings mapSettings, float minValue, float maxValue, float value, Shape shape)
        {
            // Chooses the label color with the same rules used for area fills, then picks black or
            // white for contrast against it.
            switch (mapSettings.MapColoring)
            {
                case MapColoringType.GradientColoring:
                    // Same factor and sub-color as the fill in UpdateMapValues, so the label is
                    // judged against the exact fill of its area.
                    float coef = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, value);
                    PuColor color = ColorHelper.GetSubColor(mapSettings.GradientColor, coef);
                    UpdateLabelFontColor(shape, color);
                    break;
                case MapColoringType.RangeColors:
                    string neededColor = String.Empty;
                    int countRanges = mapSettings.RangesSettings.Count - 1;
                    // As with the fills, the last match in the descending loop sets neededColor.
                    for (int i = countRanges; i >= 0; i--)
                    {
                        var rangeSettings = mapSettings.RangesSettings[i];
                        bool firstConditionIsVerified = PuDataMapHelper.Instance.GetFirstConditionIsVerified(rangeSettings, value);
                        if (firstConditionIsVerified)
                        {
                            neededColor = rangeSettings.RangeColorHexa;
                        }
                        else //If the first condition is not verified, let's verified the second condition if there are more than than one range
                        {
                            // If there is only one range, then stop and color the label in black
                            if (countRanges == 0)
                            {
                                // A single range that fails gives black text, and the method
                                // returns at once.
                                shape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
                                return;
                            }
                            var lastRangeSettings = mapSettings.RangesSettings[countRanges];
                            bool secondConditionIsVerified = PuDataMapHelper.Instance.GetSecondConditionIsVerified(mapSettings, value, countRanges);
                            if (secondConditionIsVerified)
                            {
                                neededColor = lastRangeSettings.RangeColorHexa;
                            }
                        }
                    }
                    // When no range matched, a warning is logged and the font color is left as it
                    // was.
                    if (String.IsNullOrEmpty(neededColor))
                    { LogHelper.Warning("Could not color shape " + shape.Name); break; }
                    var puColor = new PuColor(neededColor);
                    UpdateLabelFontColor(shape, puColor);
                    break;
                default:
                    throw new InvalidEnumArgumentException();
            }
        }

        private static void UpdateLabelFontColor(Shape shape, PuColor puColor)
        {
            // The brightness comes from PuDataMapHelper for the fill color the label sits on.
            var t = PuDataMapHelper.Instance.PerceivedBrightness(puColor);

            // Above 130 the text is black; at 130 or below it is white.
            if (t > 130)
            {
                shape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
            }
            else
            {
                shape.TextFrame2.TextRange[-1, -1].Font.Fill.ForeColor.RGB = new PuColor("#FFFFFF").Rgb;
            }
        }

        internal static Dictionary<string, PuMapArea> GetAreaDictionary(MapsGroup mapsGroup)
        {
            string infosSheetName;
            // The group's range name is resolved into the data range and the name of its sheet.
            // Cells are then read from that sheet, not from the active one.
            Range infosRange = ExcelChart.Instance.GetRange(mapsGroup.RangeName, out infosSheetName);
            Worksheet infosSheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[infosSheetName];
            // The A1-style address is passed with the range so PuRange can give its start row,
            // start column and row count.
            PuRange puRange = new PuRange(infosRange.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing], infosRange);

            Dictionary<string, PuMapArea> areaDictionary = new Dictionary<string, PuMapArea>();
            // The first row of the range is the header row and is never read as data.
            int firstRow = puRange.StartRow + 1; // reads the data starting 1 row lower than the firstAdress
            // Inclusive last row. A range starting at row 3 with 10 rows is read from row 4 to row
            // 12.
            int lastRow = puRange.StartRow + puRange.Rows - 1;
            for (int row = firstRow; row <= lastRow; row++)
            {
                int firstColumn = puRange.StartColumn; // The column of the first header
                // Only the first two columns are read, even if the range is wider.
                int secondColumn = puRange.StartColumn + 1; // The column of the second header
                Range nameRange = infosSheet.Cells[row, firstColumn] as Range;
                Range valueRange = infosSheet.Cells[row, secondColumn] as Range;
                // A missing cell is logged with its row and first column, and the row is skipped.
                if (nameRange == null || valueRange == null)
                {
                    LogHelper.Error("Could not get the map cell from the given informations. Row: " + row + " | Column: " + firstColumn);
                    continue;
                }
                //double do not equal to null even if the cell is empty, we want to set null
                if (nameRange.Value == null || valueRange.Value == null)
                    continue;

                // The cell wrappers give the displayed text, the value and the local formula used
                // to build the area.
                PuCell areaNameCell = new PuCell(ConstantsExcel.Instance.Application, infosSheetName, row, firstColumn);
                PuCell valueCell = new PuCell(ConstantsExcel.Instance.Application, infosSheetName, row, secondColumn);

                // A row whose name cell has a value but empty displayed text ends the read, and
                // later rows are ignored.
                string areaName = areaNameCell.Text;
                // Area value to evaluate doesnt exist
                if (String.IsNullOrEmpty(areaName))
                    break;

                // The value, local formula and displayed text are all kept. Text is what labels
                // and value legends later show.
                PuMapArea puMapArea = new PuMapArea(OfficeApplication.Excel, areaName, valueCell.Value, valueCell.FormulaLocal, valueCell.Text);
                // Entries are added by PuDataMapHelper. Lookups across this class use lower-cased
                // shape names as keys.
                PuDataMapHelper.Instance.CreateDictEntries(areaDictionary, puMapArea);
            }
            return areaDictionary;
        }
    }
}
