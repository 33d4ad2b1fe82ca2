/*
 * Word specialization of the Excel-editable map helper that keeps each map as JSON in the map
 * group shape's AlternativeText. Reads go through TryGetWordMap and fall back to the base class
 * when the text is empty or cannot be deserialized. The save overrides write nothing to the
 * document; they only fill the four cached fields. AfterMapUpdated then serializes those fields
 * back into the cached shape, so ExtractMapInformation or the save overrides must run first to
 * point the fields at the right shape and data.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.UserSettings;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Library.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using System.Collections.Generic;
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using PuOfficeComWrapper.Office;

namespace CalreNix.Model.Helpers
{
    internal class MapHelper : MapHelperEditableWithExcel, IMapHelper
    {
        /// <summary>
        /// The shape AfterMapUpdated writes to; set by ExtractMapInformation,
        /// SaveStorageShapeMapAreas and SaveMapsGroup.
        /// </summary>
        private IOfficeShape _currentMapsGroupShape;
        /// <summary>
        /// Areas keyed by area name; created on first use by SaveShapeMapArea or replaced by
        /// ExtractMapInformation.
        /// </summary>
        private Dictionary<string, PuMapArea> _currentMapAreas;
        private List<PuMapArea> _currentStorageMap;
        private MapsGroup _currentMapsGroup;

        /// <summary>
        /// Resolves every dependency of the base class from the service provider.
        /// </summary>
        public MapHelper(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
            : base(customUiUpdater, serviceProvider.GetService<ZaltaVan.Model.Office.IOfficeColorProvider>(), serviceProvider.GetService<IOfficeColorManager>(),
                serviceProvider.GetService<PuCommon.Model.Versions.Office.PU.IInstallationService>(), serviceProvider.GetService<IVersionManager>(),
                serviceProvider.GetService<PuCommon.Model.Notifications.INotificationManager>(), serviceProvider.GetService<PuCommon.Model.Email.IEmailService>(),
                serviceProvider.GetService<PuCommon.Model.Actions.IEmailActions>(), serviceProvider.GetService<ZaltaVan.Model.TaskPane.ITaskPaneManagerService>()) { }

        public List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            // The area dictionary comes from the base class, which reads it through the
            // GetPuMapAreasFromGroupShape override below.
            var mapAreas = GetAreaDictionary(mapsGroupShape);

            return base.GetRangesSettings(mapsGroup, mapAreas, onRangeSettingsViewModelChanged);
        }

        public RangeSettings CreateRangeSettings(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            var mapAreas = GetAreaDictionary(mapsGroupShape);

            return base.CreateRangeSettings(mapsGroup, mapAreas, firstCreation, isInDesignMode);
        }

        protected override void UnselectShapes()
        {
            DocumentHelper.UnSelectShapes();
        }

        /// <summary>
        /// The first selected shape; null when nothing is selected or the selection cannot be read.
        /// </summary>
        protected override IOfficeShape GetSelectedMapShape()
        {
            try
            {
                return DocumentHelper.GetSelectedShapes(ZaltaVan.Model.Services.UndoService.NoUndo).Count > 0
                    ? DocumentHelper.GetSelectedShapes(ZaltaVan.Model.Services.UndoService.NoUndo)[0]
                    : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected override void UpdateLibraryMapsUpdateFeatureUsage()
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.MAPS.UPDATE");
        }

        /// <summary>
        /// Returns without touching the shape when the outline color has not changed; otherwise the
        /// line and the shape are made visible before the new outline color is set.
        /// </summary>
        protected override void UpdateAreaShapeDefaultValues(IOfficeShape officeShape, MapSettings mapSettings, MapSettings previousMapSettings)
        {
            // Mandatory in WORD for setting the other default values
            if (mapSettings.OutlineColor.Equals(previousMapSettings.OutlineColor))
            {
                return;
            }

            officeShape.LineVisible = MsoTriState.msoTrue;
            officeShape.Visible = MsoTriState.msoTrue;
            officeShape.LineForeColor = mapSettings.OutlineColor;
        }

        /// <summary>
        /// Areas stored as JSON in the alternative text take precedence; empty text, or JSON that
        /// fails to deserialize (the error is logged), falls back to the base class reading.
        /// </summary>
        protected override Dictionary<string, PuMapArea> GetPuMapAreasFromGroupShape(IOfficeShape mapsGroupShape, bool isFromPptShape, bool randomizeValue)
        {
            var alternativeText = mapsGroupShape.AlternativeText;
            if (string.IsNullOrEmpty(alternativeText))
            {
                return base.GetPuMapAreasFromGroupShape(mapsGroupShape, isFromPptShape, randomizeValue);
            }

            try
            {
                return WordMapJsonSerialization.Deserialize(alternativeText).AreaMapAreas;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }

            return base.GetPuMapAreasFromGroupShape(mapsGroupShape, isFromPptShape, randomizeValue);
        }

        /// <summary>
        /// The area is only cached, keyed by its name, so a later area with the same name replaces
        /// an earlier one; it reaches the shape when AfterMapUpdated runs.
        /// </summary>
        protected override void SaveShapeMapArea(IOfficeShape shape, PuMapArea mapArea)
        {
            if (_currentMapAreas == null)
            {
                _currentMapAreas = new Dictionary<string, PuMapArea>();
            }

            _currentMapAreas[mapArea.Name] = mapArea;
        }

        protected override List<PuMapArea> GetStorageValue(IOfficeShape mapsGroupShape)
        {
            // Gives null when the shape has no readable map in its alternative text.
            if (TryGetWordMap(mapsGroupShape, out WordMap wordMap))
            {
                return wordMap.StorageMapAreas;
            }
            return null;
        }

        /// <summary>
        /// Caches the shape and the storage areas and reports success; nothing is written until
        /// AfterMapUpdated.
        /// </summary>
        protected override bool SaveStorageShapeMapAreas(IOfficeShape shape, List<PuMapArea> storageMapAreas)
        {
            _currentMapsGroupShape = shape;
            _currentStorageMap = storageMapAreas;
            return true;
        }

        /// <summary>
        /// Gives false with a null map for empty alternative text or text that fails to
        /// deserialize, logging the failure.
        /// </summary>
        private bool TryGetWordMap(IOfficeShape mapsGroupShape, out WordMap map)
        {
            map = null;
            var alternativeText = mapsGroupShape.AlternativeText;
            if (string.IsNullOrEmpty(alternativeText))
            {
                return false;
            }

            try
            {
                map = WordMapJsonSerialization.Deserialize(alternativeText);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        public void StoreNewMap(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, List<PuMapArea> areas)
        {
            // A new map is written at once, with no storage areas.
            StoreMapsInformationInMapGroupShape(mapsGroupShape, mapsGroup, areas, null);
        }

        private void StoreMapsInformationInMapGroupShape(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, List<PuMapArea> areas, List<PuMapArea> storageMapsAreas)
        {
            var map = new WordMap(mapsGroup, areas, storageMapsAreas);
            StoreWordMapInMapGroupShape(mapsGroupShape, map);
        }

        /// <summary>
        /// Dictionary overload used by AfterMapUpdated with the cached areas; both overloads build
        /// a WordMap and write it the same way.
        /// </summary>
        private void StoreMapsInformationInMapGroupShape(IOfficeShape mapsGroupShape, MapsGroup mapsGroup, Dictionary<string, PuMapArea> areas, List<PuMapArea> storageMapsAreas)
        {
            var map = new WordMap(mapsGroup, areas, storageMapsAreas);
            StoreWordMapInMapGroupShape(mapsGroupShape, map);
        }

        private void StoreWordMapInMapGroupShape(IOfficeShape mapsGroupShape, WordMap wordMap)
        {
            string jsonValue = WordMapJsonSerialization.Serialize(wordMap);
            // The whole serialized map replaces the shape's alternative text.
            mapsGroupShape.AlternativeText = jsonValue;
        }

        void IMapHelper.ExtractMapInformation(IOfficeShape mapsGroupShape)
        {
            // The shape is cached before the check, so AfterMapUpdated targets it even when it
            // holds no readable map; in that case the other cached fields keep their earlier
            // values.
            _currentMapsGroupShape = mapsGroupShape;

            if (!TryGetWordMap(mapsGroupShape, out WordMap wordMap))
            {
                return;
            }

            _currentMapAreas = wordMap.AreaMapAreas;
            _currentStorageMap = wordMap.StorageMapAreas;
            _currentMapsGroup = wordMap.MapsGroup;
        }

        protected override void AfterMapUpdated()
        {
            // Persists whatever the cached fields hold at this point into the cached shape.
            StoreMapsInformationInMapGroupShape(_currentMapsGroupShape, _currentMapsGroup, _currentMapAreas, _currentStorageMap);
        }

        protected override void SaveMapsGroup(IOfficeShape mapsGroupShape, MapsGroup mapsGroup)
        {
            _currentMapsGroupShape = mapsGroupShape;
            _currentMapsGroup = mapsGroup;
        }

        protected override MapsGroup GetMapsGroup(IOfficeShape mapsGroupShape)
        {
            if (TryGetWordMap(mapsGroupShape, out WordMap wordMap))
            {
                return wordMap.MapsGroup;
            }
            return null;
        }

        /// <summary>
        /// These explicit interface members forward to the base class.
        /// </summary>
        void IMapHelper.EditMapDesign() { base.EditMapDesign(); }

        void IMapHelper.EditMapData(IOfficeShape mapShape, MapSettings mapSettings) { base.EditMapData(mapShape, mapSettings); }

        bool IMapHelper.GetShowValues(IOfficeShape mapGroupShape) { return base.GetShowValues(mapGroupShape); }

        void IMapHelper.UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup) { base.UpdateMapShapeCommon(mapsGroupShape, mapSettings, mapsGroup); }

        void IMapHelper.CleanMapWorkbook() { base.CleanMapWorkbook(); }

        List<PuMapArea> IMapHelper.GetAreasWithPptShape(Microsoft.Office.Interop.PowerPoint.Shape shapeToCopy, bool randomizeValue) { return base.GetAreasWithPptShape(shapeToCopy, randomizeValue); }
    }
}
