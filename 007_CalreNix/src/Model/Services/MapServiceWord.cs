/*
 * Implements IMapService for Word by forwarding each call unchanged to a single IMapHelper. The
 * helper is made once in the constructor by the injected factory, from the service provider and
 * the custom-UI updater, so every method of a given MapServiceWord works on that same helper and
 * on any state it keeps. Because WordServicesProviderManager registers this service as scoped,
 * each document scope gets its own service and so its own helper. No argument is checked or
 * altered on the way through, and return values and exceptions come straight from the helper.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using Office = Microsoft.Office.Interop.Word;
using ZaltaVan.Model.Interfaces;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Interfaces.Services;
using System;
using System.Collections.Generic;
using ZaltaVan.Model;
using CalreNix.Model.Factories;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Services;
using CalreNix.Model.Library.Maps;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.Services
{
    internal class MapServiceWord : IMapService
    {
        private readonly IMapHelper _mapHelper;

        public MapServiceWord(IPuServiceProvider serviceProvider, IMapHelperFactory mapHelperFactory, ICustomUiUpdater customUiUpdater)
        {
            // The factory is called only here, and the field is readonly, so the helper cannot be
            // swapped for the life of the service.
            _mapHelper = mapHelperFactory.Create(serviceProvider, customUiUpdater);
        }

        public RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            return _mapHelper.CreateRangeSettings(officeShape, mapsGroup, firstCreation, isInDesignMode);
        }

        public void EditMapData(IOfficeShape officeShape, MapSettings mapSettings)
        {
            _mapHelper.EditMapData(officeShape, mapSettings);
        }

        public void EditMapDesign()
        {
            _mapHelper.EditMapDesign();
        }

        /// <summary>
        /// isInDesignMode defaults to false for callers that omit it, and every argument, the
        /// change handler included, is passed through as given.
        /// </summary>
        public List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            return _mapHelper.GetRangesSettings(officeShape, mapsGroup, onRangeSettingsViewModelChanged, isInDesignMode);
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

        public void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings)
        {
            _mapHelper.UpdateMap(officeShape, mapSettings);
        }

        /// <summary>
        /// Shape here resolves to the PowerPoint interop Shape, because the Word interop namespace
        /// is imported only under the Office alias and brings in no type names.
        /// </summary>
        public List<PuMapArea> GetAreasWithPptShape(Shape shapeToCopy, bool randomizeValue)
        {
            return _mapHelper.GetAreasWithPptShape(shapeToCopy, randomizeValue);
        }

        public bool GetShowValues(IOfficeShape officeShape)
        {
            return _mapHelper.GetShowValues(officeShape);
        }

        /// <summary>
        /// The areas list is handed over by reference, so later changes to it by the caller are
        /// visible to the helper.
        /// </summary>
        public void StoreNewMap(IOfficeShape groupsMapShape, MapsGroup mapsGroup, List<PuMapArea> areas)
        {
            _mapHelper.StoreNewMap(groupsMapShape, mapsGroup, areas);
        }

        public MapsGroup InitializeMapsGroup(IOfficeShape mapsGroupShape)
        {
            return _mapHelper.InitializeMapsGroup(mapsGroupShape);
        }

        public void UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            _mapHelper.UpdateMapShapeCommon(mapsGroupShape, mapSettings, mapsGroup);
        }

        public void ExtractMapInformation(IOfficeShape mapsGroupShape)
        {
            _mapHelper.ExtractMapInformation(mapsGroupShape);
        }

        public void CleanMapWorkbook()
        {
            _mapHelper.CleanMapWorkbook();
        }

        public void SetInitialMapSettings(IOfficeShape mapsGroupShape, MapSettings mapSettings)
        {
            _mapHelper.SetInitialMapSettings(mapsGroupShape, mapSettings);
        }
    }
}
