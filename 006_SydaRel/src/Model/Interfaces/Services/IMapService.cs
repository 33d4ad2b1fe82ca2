/*
 * Declares a service for map shapes that builds range settings and their view models from a shape
 * and a maps group. It also edits map data and design, updates a map from map settings, and checks
 * for and selects legends. Other members read whether values are shown, initialize a maps group
 * from its shape, and clean the map workbook.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.Model.Library.Maps;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.Interfaces.Services
{
    internal interface IMapService
    {
        RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode);
        void EditMapData(IOfficeShape officeShape, MapSettings mapSettings);
        void EditMapDesign();
        /// <summary>
        /// The handler is typed to range view model events, and design mode is off unless the
        /// caller asks for it.
        /// </summary>
        List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false);
        bool HasColorLegend();
        bool HasLegend();
        bool HasLegendShapes();
        void SelectColorLegend();
        void SelectLegend();
        void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings);
        void CleanMapWorkbook();
        bool GetShowValues(IOfficeShape officeShape);
        MapsGroup InitializeMapsGroup(IOfficeShape mapsGroupShape);
        void UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup);
        void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings);
    }
}
