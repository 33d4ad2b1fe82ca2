/*
 * Declares the internal map service. Each of the nine members declared directly on IMapHelper is
 * repeated here with the same signature, without inheritance. The service adds legend queries and
 * selection, a plain map update, building a MapsGroup from a group shape, and setting a shape's
 * initial map settings.
 */
using System;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using Microsoft.Office.Interop.Excel;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Library.Maps;

namespace ZalbeVik.Model.Interfaces.Services
{
    internal interface IMapService
    {
        RangeSettings CreateRangeSettings(MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode);
        void EditMapDesign();
        List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false);

        bool HasColorLegend();
        bool HasLegend();
        bool HasLegendShapes();
        void SelectColorLegend();
        void SelectLegend();
        void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings);
        void UpdateMapShape(IOfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup);

        void RefreshMaps();

        bool HasMaps();

        Shape GetMapShape(Worksheet worksheet);

        void SetMapDataColumnTitles(Worksheet worksheet);

        bool GetShowValues(IOfficeShape officeShape);

        MapsGroup InitializeMapsGroup(IOfficeShape mapsGroupShape);

        void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings);
    }
}
