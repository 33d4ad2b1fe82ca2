/*
 * Gives PowerPoint code a map service by forwarding each call, with its arguments unchanged, to
 * one map helper that the factory builds in the constructor. Return values come straight from the
 * helper. No state is kept here besides that helper, so any order the calls need is set by the
 * helper.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;
using ZaltaVan.Model.Library.Maps;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.Services
{
    internal class MapServicePpt : IMapService
    {
        private readonly IMapHelper _mapHelper;

        /// <summary>
        /// The service provider and custom UI updater reach the helper only here, and later calls
        /// cannot change which ones it uses.
        /// </summary>
        public MapServicePpt(IPuServiceProvider serviceProvider, IMapHelperFactory mapHelperFactory, ICustomUiUpdater customUiUpdater)
        {
            _mapHelper = mapHelperFactory.Create(serviceProvider, customUiUpdater);
        }

        /// <summary>
        /// firstCreation and isInDesignMode are forwarded as given, and the helper decides how they
        /// shape the settings.
        /// </summary>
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
        /// The change handler and the design-mode flag, which is false when omitted, go to the
        /// helper unchanged, and this class subscribes to nothing itself.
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
        /// Takes no argument, so the helper decides which workbook is cleaned.
        /// </summary>
        public void CleanMapWorkbook()
        {
            _mapHelper.CleanMapWorkbook();
        }

        public bool GetShowValues(IOfficeShape officeShape)
        {
            return _mapHelper.GetShowValues(officeShape);
        }

        public MapsGroup InitializeMapsGroup(IOfficeShape mapsGroupShape)
        {
            return _mapHelper.InitializeMapsGroup(mapsGroupShape);
        }

        public void UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            _mapHelper.UpdateMapShapeCommon(mapsGroupShape, mapSettings, mapsGroup);
        }

        /// <summary>
        /// Forwarded unchanged, and nothing here records whether initial settings were already set.
        /// </summary>
        public void SetInitialMapSettings(IOfficeShape mapsGroupShape, MapSettings mapSettings)
        {
            _mapHelper.SetInitialMapSettings(mapsGroupShape, mapSettings);
        }
    }
}
