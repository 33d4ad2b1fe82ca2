/*
 * Adds map operations on Office shapes to those inherited from IPuMapHelper. These cover building
 * range settings for a shape and map group, producing range-setting view models that report edits
 * through a supplied handler, editing map design and data, and updating a map group shape.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Library.Maps;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.Helpers
{
    public interface IMapHelper : IPuMapHelper
    {
        RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation,
            bool isInDesignMode);

        /// <summary>
        /// isInDesignMode defaults to false only here; CreateRangeSettings requires it explicitly.
        /// </summary>
        List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup,
            EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false);

        void EditMapDesign();
        void EditMapData(IOfficeShape mapShape, MapSettings mapSettings);
        void CleanMapWorkbook();
        bool GetShowValues(IOfficeShape officeShape);

        void UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings,
            MapsGroup mapsGroup);
    }
}
