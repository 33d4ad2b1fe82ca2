/*
 * Lets the user edit a map's data in a separate Excel workbook and then redraw the map from it.
 * EditMapData starts Excel once and reuses it, adds a workbook whose sheet is filled with the
 * shape's areas, keeps those areas as a baseline, and raises a pending flag. The flag blocks a
 * second edit, and EditMapDesign, until the workbook's WorkbookBeforeClose event or
 * CleanMapWorkbook lowers it. UpdateMap compares the shape's current areas and settings with that
 * baseline and with the settings stored per shape id. It redraws the shape, then stores the new
 * values as the next baseline. All of these methods share the flag, the shape under edit and the
 * baseline fields.
 */
using ZaltaVan.Model.Helpers;
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.TaskPane;
using PuCommon.Model;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Coloring;
using PuCommon.Model.Email;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using PuCommon.Model.Versions.Office.PU;
using PuOfficeComWrapper;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using ExcelApplication = Microsoft.Office.Interop.Excel.Application;
using Ookii.Dialogs.Wpf;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.Library.Maps
{
    public abstract partial class MapHelperEditableWithExcel : PuMapHelper
    {
        /// <summary>
        /// Name given to the single worksheet of each map data workbook.
        /// </summary>
        private const string SHEET_NAME = "Map data";
        private readonly INotificationManager _notificationManager;
        private readonly ITaskPaneManagerService _taskPaneManagerService;

        /// <summary>
        /// Keyed by office shape id. Holds the settings each map was last drawn with, so UpdateMap
        /// can tell which settings changed.
        /// </summary>
        private readonly Dictionary<int, MapSettings> _mapSettingsDictionary = new Dictionary<int, MapSettings>();
        /// <summary>
        /// A single snapshot, not kept per shape. It is null until the first edit or update.
        /// UpdateMap replaces it with the areas of whichever shape it just updated.
        /// </summary>
        private Dictionary<string, PuMapArea> _mapAreasBeforeEdition;
        /// <summary>
        /// Set true when an edit starts. It is cleared by the close handler, by CleanMapWorkbook,
        /// or when starting the edit fails.
        /// </summary>
        private bool _mapEditionPending;
        /// <summary>
        /// Must be assigned before CreateMapDataWorksheet runs, because that method reads the areas
        /// from this shape.
        /// </summary>
        private IOfficeShape _mapOfficeShape;
        private MapSettings _mapSettings;

        protected MapHelperEditableWithExcel(ICustomUiUpdater customUiUpdater, IOfficeColorProvider colorProvider, IOfficeColorManager colorManager, IInstallationService installationService, IVersionManager versionManager, INotificationManager notificationManager, IEmailService emailService, IEmailActions emailActions, ITaskPaneManagerService taskPaneManagerService) : base(customUiUpdater, colorProvider, colorManager, installationService, versionManager, notificationManager, emailService, emailActions)
        {
            _notificationManager = notificationManager;
            _taskPaneManagerService = taskPaneManagerService;
        }

        /// <summary>
        /// The license is checked first. Without a valid license only a log warning is written, and
        /// the user sees nothing.
        /// </summary>
        public void EditMapDesign()
        {
            if (LicenseManager.Instance.IsValidLicense)
            {
                // While an Excel data edit is open the design pane is refused as well, with the
                // same warning used by EditMapData.
                if (_mapEditionPending)
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_A_MAP_IS_ALREADY_BEING_EDITED_PLEASE_FINISH_THE_DATA_EDITION_AND_CLOSE_THE_MAP_DATA_WORKBOOK_BEFORE_EDITING_DATA_OF_ANOTHER_MAP, Translations.NOTIFICATION_TITLE_A_MAP_IS_ALREADY_BEING_EDITED_PLEASE_FINISH_THE_DATA_EDITION_AND_CLOSE_THE_MAP_DATA_WORKBOOK_BEFORE_EDITING_DATA_OF_ANOTHER_MAP, ZaltaVan.Model.Enums.NotificationType.Warning));
                    return;
                }
                _taskPaneManagerService.ShowTaskPane(TaskPaneEnum.Maps);
            }
            else
            {
                LogHelper.Warning("Invalid license");
            }
        }

        protected abstract void UpdateLibraryMapsUpdateFeatureUsage();

        /// <summary>
        /// Unlike EditMapDesign, this method does not check the license.
        /// </summary>
        public void EditMapData(IOfficeShape mapShape, MapSettings mapSettings)
        {
            if (_mapEditionPending)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_A_MAP_IS_ALREADY_BEING_EDITED_PLEASE_FINISH_THE_DATA_EDITION_AND_CLOSE_THE_MAP_DATA_WORKBOOK_BEFORE_EDITING_DATA_OF_ANOTHER_MAP, Translations.NOTIFICATION_TITLE_A_MAP_IS_ALREADY_BEING_EDITED_PLEASE_FINISH_THE_DATA_EDITION_AND_CLOSE_THE_MAP_DATA_WORKBOOK_BEFORE_EDITING_DATA_OF_ANOTHER_MAP, ZaltaVan.Model.Enums.NotificationType.Warning));
                return;
            }
            try
            {
                ProgressManager.Show(Translations.RETRIEVING_MAP_DATA);

                _mapOfficeShape = mapShape;
                // The flag is raised before the workbook is built, so that a failure inside the
                // try is undone by the catch block.
                _mapEditionPending = true;

                var mapDataWorksheet = CreateMapDataWorksheet();
                // The areas are read back from the filled worksheet and become the baseline that
                // UpdateMap compares against.
                _mapAreasBeforeEdition = GetAreaDictionary(mapDataWorksheet);
                _mapSettings = mapSettings;
            }
            catch (Exception ex)
            {
                // Only the flag is reset here. The shape reference and any workbook that was
                // already added stay as they are.
                _mapEditionPending = false;
                LogHelper.Error(ex);
            }
            finally
            {
                // Runs on success and on failure, so the progress window never stays open.
                ProgressManager.Close();
            }
        }

        /// <summary>
        /// Seeds the baseline for a shape before its first update. It overwrites any earlier entry
        /// for the same id.
        /// </summary>
        public override void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings)
        {
            _mapSettingsDictionary[officeShape.Id] = mapSettings;
        }

        public override void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings)
        {
            try
            {
                ProgressManager.Show(Translations.UPDATING_MAP);

                var mapsGroup = InitializeMapsGroup(officeShape);

                var mapAreas = GetAreaDictionary(officeShape);

                // A shape with no stored entry is compared against default MapSettings. For
                // example, with a white default outline, choosing a different outline colour
                // counts as a change.
                if (!_mapSettingsDictionary.TryGetValue(officeShape.Id, out MapSettings previousMapSettings)) previousMapSettings = new MapSettings();

                // With no snapshot yet, the areas are compared against an empty dictionary.
                UpdateMapValues(officeShape, mapAreas, mapSettings, _mapAreasBeforeEdition ?? new Dictionary<string, PuMapArea>(), previousMapSettings);

                UpdateMapShapeCommon(officeShape, mapSettings, mapsGroup);

                // Both baselines are updated only after the redraw succeeds. After an exception,
                // the next update still compares against the older values.
                _mapSettingsDictionary[officeShape.Id] = mapSettings;
                _mapAreasBeforeEdition = mapAreas;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                ProgressManager.Close();
            }
        }

        /// <summary>
        /// Only makes the outline visible when its colour changed since the previous settings. This
        /// method never hides the outline.
        /// </summary>
        protected override void UpdateAreaShapeDefaultValues(IOfficeShape officeShape, MapSettings mapSettings, MapSettings previousMapSettings)
        {
            if (!mapSettings.OutlineColor.Equals(previousMapSettings.OutlineColor))
            {
                officeShape.LineVisible = MsoTriState.msoTrue;
            }
        }

        // The workbook the map data is edited in.
        private ExcelApplication _excelApplication;
        /// <summary>
        /// The workbook currently used for editing. The close handler matches against it, and it is
        /// null when no edit is open.
        /// </summary>
        private Workbook _mapDataWorkbook;

        /// <summary>
        /// Opens Excel with a new workbook whose sheet, named <see cref="SHEET_NAME"/>, holds the areas
        /// and values of the map being edited, and shows it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Worksheet CreateMapDataWorksheet()
        {
            if (_excelApplication == null)
            {
                // Excel is started only on first use. Passing true makes a missing Excel
                // registration throw, and that exception reaches the catch block in EditMapData.
                _excelApplication = (ExcelApplication)Activator.CreateInstance(Type.GetTypeFromProgID("Excel.Application", true));
                // The edit ends when the user closes its data workbook, as the refusal in EditMapData asks.
                _excelApplication.WorkbookBeforeClose += OnWorkbookBeforeClose;
            }
            // Each edit adds a fresh workbook, while the Excel instance stays the same.
            _mapDataWorkbook = _excelApplication.Workbooks.Add();
            // Interop worksheet collections are 1-based, so index 1 is the first sheet.
            var worksheet = (Microsoft.Office.Interop.Excel.Worksheet)_mapDataWorkbook.Worksheets[1];
            worksheet.Name = SHEET_NAME;
            CreatePptOrWordMapData(worksheet, _mapOfficeShape, GetAreas(_mapOfficeShape));
            // Excel is made visible only after the sheet has been filled.
            _excelApplication.Visible = true;
            return worksheet;
        }

        private void OnWorkbookBeforeClose(Workbook workbook, ref bool cancel)
        {
            // Only the data workbook ends the edit, so closing other workbooks in the same Excel
            // instance has no effect. The cancel flag is left untouched, so the close always goes
            // ahead.
            if (workbook == _mapDataWorkbook)
            {
                _mapDataWorkbook = null;
                _mapEditionPending = false;
            }
        }

        /// <summary>
        /// Closes the map data workbook unsaved and ends the edit, so another map can be edited.
        /// </summary>
        public void CleanMapWorkbook()
        {
            // Passing false discards unsaved changes. The null check covers the case where no
            // workbook is open.
            _mapDataWorkbook?.Close(false);
            _mapDataWorkbook = null;
            _mapEditionPending = false;
        }
    }
}
