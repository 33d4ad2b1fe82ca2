/*
 * Implements the map service for Excel by passing every call, unchanged, to a map helper that the
 * supplied factory builds once per instance. Apart from that helper the class holds no state, so
 * all results, side effects and exceptions come from the helper. Callers that depend on the
 * service interface get the Excel helper's behaviour without referring to the helper type.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.Model.Interfaces.Services;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Library.Maps;

namespace ZalbeVik.Model.Services
{
    class MapServiceExcel : IMapService
    {
        /// <summary>
        /// Created in the constructor and never replaced; every member of the class goes through
        /// it.
        /// </summary>
        private readonly IMapHelper _mapHelper;

        public MapServiceExcel(
            IPuServiceProvider serviceProvider,
            IMapHelperFactory mapHelperFactory,
            ICustomUiUpdater customUiUpdater)
        {
            // The service provider and UI updater are passed only to the factory, which decides
            // how the helper uses them; this instance keeps neither.
            _mapHelper = mapHelperFactory.Create(serviceProvider, customUiUpdater);
        }

        public RangeSettings CreateRangeSettings(MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            return _mapHelper.CreateRangeSettings(mapsGroup, firstCreation, isInDesignMode);
        }

        public void EditMapDesign()
        {
            _mapHelper.EditMapDesign();
        }
        /// <summary>
        /// The change callback and the design-mode flag, which is false when omitted, go straight
        /// to the helper.
        /// </summary>
        public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            return _mapHelper.GetRangesSettings(mapsGroup, onRangeSettingsViewModelChanged, isInDesignMode);
        }

        public bool HasColorLegend()
        {
            return _mapHelper.HasColorLegend();
        }

        public bool HasLegend()
        {
            return _mapHelper.HasLegend();
        }

        public bool HasLegendShapes()
        {
            return _mapHelper.HasLegendShapes();
        }

        public void SelectColorLegend()
        {
            _mapHelper.SelectColorLegend();
        }

        public void SelectLegend()
        {
            _mapHelper.SelectLegend();
        }

        /// <summary>
        /// UpdateMapShape below differs from this method only in that it also passes the maps group
        /// to the helper.
        /// </summary>
        public void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings)
        {
            _mapHelper.UpdateMap(officeShape, mapSettings);
        }

        public void UpdateMapShape(IOfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            _mapHelper.UpdateMapShape(mapShape, mapSettings, mapsGroup);
        }

        public void RefreshMaps()
        {
            _mapHelper.RefreshMaps();
        }
        public bool HasMaps()
        {
            return _mapHelper.HasMaps();
        }

        /// <summary>
        /// Unlike the members that take shape wrappers, this method and SetMapDataColumnTitles take
        /// and return Excel interop objects directly.
        /// </summary>
        public Shape GetMapShape(Worksheet worksheet)
        {
            return _mapHelper.GetMapShape(worksheet);
        }

        public void SetMapDataColumnTitles(Worksheet worksheet)
        {
            _mapHelper.SetMapDataColumnTitles(worksheet);
        }

        public bool GetShowValues(IOfficeShape officeShape)
        {
            return _mapHelper.GetShowValues(officeShape);
        }

        public MapsGroup InitializeMapsGroup(IOfficeShape mapsGroupShape)
        {
            return _mapHelper.InitializeMapsGroup(mapsGroupShape);
        }

        public void SetInitialMapSettings(IOfficeShape mapsGroupShape, MapSettings mapSettings)
        {
            _mapHelper.SetInitialMapSettings(mapsGroupShape, mapSettings);
        }
    }
}
