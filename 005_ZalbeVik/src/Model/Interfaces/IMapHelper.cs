/*
 * Extends IPuMapHelper with the Excel side of maps: range settings and their view models for a
 * maps group, design editing, updating and refreshing map shapes, and lookups on a worksheet.
 * GetRangesSettings takes a RangeSettingsViewModel event handler alongside the group, and its
 * isInDesignMode parameter defaults to false.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using ZalbeVik.Model.Interfaces.Services;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Library.Maps;

namespace ZalbeVik.Model.Interfaces
{
    public interface IMapHelper : IPuMapHelper
    {
        RangeSettings CreateRangeSettings(MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode);
        List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup,
            EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false);

        void EditMapDesign();

        void UpdateMapShape(IOfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup);

        void RefreshMaps();

        bool HasMaps();

        Shape GetMapShape(Worksheet worksheet);

        void SetMapDataColumnTitles(Worksheet worksheet);

        bool GetShowValues(IOfficeShape officeShape);
    }
}
