/*
 * Declares a public map contract extending IPuMapHelper that covers building range settings and
 * their view models for a shape's maps group, editing map design and data, deriving areas from a
 * PowerPoint shape, storing and updating maps, extracting map information, and cleaning the map
 * workbook.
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

namespace CalreNix.Model.Interfaces
{
    public interface IMapHelper : IPuMapHelper
    {
        RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode);
        /// <summary>
        /// The isInDesignMode default of false is fixed at compile time from the declaration the
        /// caller's reference type names.
        /// </summary>
        List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false);
        void EditMapDesign();
        void EditMapData(IOfficeShape mapShape, MapSettings mapSettings);
        /// <summary>
        /// Takes a raw PowerPoint interop Shape, unlike the IOfficeShape wrapper the other members
        /// use.
        /// </summary>
        List<PuMapArea> GetAreasWithPptShape(Shape shapeToCopy, bool randomizeValue);
        bool GetShowValues(IOfficeShape mapGroupShape);
        void StoreNewMap(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, List<PuMapArea> areas);
        void UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup);
        void ExtractMapInformation(IOfficeShape mapsGroupShape);
        void CleanMapWorkbook();
    }
}
