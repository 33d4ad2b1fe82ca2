/*
 * Declares an internal map contract that repeats most IMapHelper operations and adds legend checks
 * and selection, map updating, maps-group initialization and initial map settings. Being internal,
 * it is visible only inside this assembly, while the public IMapHelper is what other assemblies
 * receive.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using System;
using System.Collections.Generic;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.Interfaces.Services
{
    internal interface IMapService
    {
        RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode);
        void EditMapData(IOfficeShape officeShape, MapSettings mapSettings);
        void EditMapDesign();
        List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false);
        /// <summary>
        /// These legend checks take no arguments, so their answers cannot depend on any shape a
        /// caller passes in.
        /// </summary>
        bool HasColorLegend();
        bool HasLegend();
        bool HasLegendShapes();
        void SelectColorLegend();
        void SelectLegend();
        void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings);
        List<PuMapArea> GetAreasWithPptShape(Shape shapeToCopy, bool randomizeValue);
        bool GetShowValues(IOfficeShape officeShape);
        void StoreNewMap(IOfficeShape groupsMapShape, MapsGroup mapsGroup, List<PuMapArea> areas);
        /// <summary>
        /// Yields the MapsGroup for a shape, the type that the range-settings, storing and
        /// common-update members take as input.
        /// </summary>
        MapsGroup InitializeMapsGroup(IOfficeShape mapsGroupShape);
        void UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup);
        void ExtractMapInformation(IOfficeShape mapsGroupShape);
        void CleanMapWorkbook();
        void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings);
    }
}
