/*
 * Links map shapes to the shared PuMapHelper logic. Each range and update method first builds an
 * area dictionary from the given OfficeShape and passes it, with the PowerPoint color helper, into
 * base-class routines. UpdateMap wraps the refresh in a progress display that is hidden even on
 * failure. EditMapDesign opens the design pane only when the license is valid.
 */
using ZaltaVan.Model.Interfaces.Services;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.Library.Maps;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Settings;
using PuCommon.Properties;
using SydaRel.Model.Interfaces.Services;
using SydaRel.Model.Managers;
using System;
using System.Collections.Generic;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Library.Maps;

namespace SydaRel.Model.Helpers
{
    internal class MapHelper : PuMapHelper, IMapHelper
    {
        /// <summary>
        /// Clears the Excel application, shape and settings fields and keeps the service provider,
        /// which EditMapDesign later uses to resolve the task pane service.
        /// </summary>
        public MapHelper(IPuServiceProvider serviceProvider)
        {
            _excelApplication = null;
            _mapOfficeShape = null;
            _mapSettings = null;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Application and worksheet are supplied here, separately from construction.
        /// </summary>
        internal void Initialize(Application application, Worksheet worksheet)
        {
            _application = application;
            _worksheet = worksheet;
        }

        public void EditMapDesign()
        {
            // Without a valid license no pane opens and the request only writes a warning to the
            // log.
            if (LicenseManager.Instance.IsValidLicense)
                _serviceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(TaskPaneEnum.Map);
            else
                LogHelper.Warning("This feature is only available in Premium version");
        }

        public List<RangeSettingsViewModel> GetRangesSettings(OfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            var areaDictionaryWithSlideIndex
                = PuMapHelper.GetAreaDictionary(officeShape);
            // Delegates to the base overload, adding the same color helper that
            // CreateRangeSettings passes, so both build ranges with one helper.
            var list
                = GetRangesSettings(mapsGroup, areaDictionaryWithSlideIndex, ConstantsPpt.Instance.ColorHelper, onRangeSettingsViewModelChanged);

            return list;
        }

        public RangeSettings CreateRangeSettings(OfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            var areaDictionaryWithSlideIndex
                = PuMapHelper.GetAreaDictionary(officeShape);
            var rangeSettings
                = base.CreateRangeSettings(mapsGroup, areaDictionaryWithSlideIndex, ConstantsPpt.Instance.ColorHelper, firstCreation, isInDesignMode);

            return rangeSettings;
        }
        protected override void UnselectShapes()
        {
            // Deselection is routed to the slide manager.
            SlideManager.Instance.UnSelectShapes();
        }

        public void UpdateMap(OfficeShape officeShape, MapSettings mapSettings)
        {
            try
            {
                ProgressManager.Show(Translations.UPDATING_MAP, 0);

                MapsGroup mapsGroup = PuMapHelper.InitializeMapsGroup(officeShape);
                var areaDictionaryWithSlideIndex = PuMapHelper.GetAreaDictionary(officeShape);

                // Values are updated first, then the common shape update runs with the maps group
                // initialized above.
                UpdateMapValues(officeShape, areaDictionaryWithSlideIndex, mapSettings);

                PuMapHelper.UpdateMapShapeCommon(officeShape, mapSettings, mapsGroup);
            }
            catch (Exception ex)
            {
                // Any failure is logged, not rethrown, so callers see no exception, and the
                // finally block still hides the progress display.
                LogHelper.Error(ex);
            }
            finally
            {
                ProgressManager.Hide();
            }
        }
    }
}
