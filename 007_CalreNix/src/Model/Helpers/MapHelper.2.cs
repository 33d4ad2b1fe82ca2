/*
 * Keeps map data for Word in the map group shape itself by storing it as JSON in the shape's
 * AlternativeText, and hooks the Word behaviour into the shared map base class. The read overrides
 * parse that JSON each time they are called, and fall back to the base class or return null when
 * the text is empty or cannot be parsed. The save overrides only stage values in the shared fields
 * _currentMapsGroupShape, _currentMapsGroup, _currentMapAreas and _currentStorageMap.
 * AfterMapUpdated then writes all four back to the shape as one serialized WordMap. Because of
 * this, the fields must be filled, for example by ExtractMapInformation or by the save overrides,
 * before AfterMapUpdated runs.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.Library.Maps;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces;
using CalreNix.Model.Library.Maps;
using CalreNix.Model.Managers;
using PuCommon.Model.FeatureUsages;
using PuCommon.Model.Helpers;

namespace CalreNix.Model.Helpers
{
    /// <summary>
    /// Word map helper that holds map state between the base class's update steps and writes it
    /// back to the group shape afterwards.
    /// </summary>
    internal class MapHelper : ZaltaVan.Model.Maps.MapHelperEditableWithExcel, IMapHelper, ZaltaVan.Model.Maps.IPuMapHelper
    {
        public MapHelper(ZaltaVan.Model.Interfaces.Services.IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        public void EditMapDesign()
        {
            // Opens the map design editor in the library maps task pane.
            EditMapDesign(TaskPaneEnum.LibraryMaps);
        }

        /// <summary>
        /// Returns the range settings depending on the shape that managed the maps
        /// </summary>
        public List<RangeSettingsViewModel> GetRangesSettings(OfficeShape mapsGroupShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            // Areas are read from the group shape, so they reflect what is stored in its JSON when
            // that text parses.
            var areas = GetAreaDictionary(mapsGroupShape);

            // The isInDesignMode argument is not forwarded; false is passed to the base overload.
            var rangesColor = GetRangesSettings(mapsGroup, areas, ConstantsWord.Instance.ColorHelper, onRangeSettingsViewModelChanged, false);

            return rangesColor;
        }

        public ZaltaVan.Model.Maps.RangeSettings CreateRangeSettings(OfficeShape mapsGroupShape, MapsGroup mapsGroup , bool firstCreation, bool isInDesignMode)
        {
            // Uses the same area lookup as GetRangesSettings but forwards firstCreation and
            // isInDesignMode unchanged.
            var areas = GetAreaDictionary(mapsGroupShape);

            var result = CreateRangeSettings(mapsGroup, areas, ConstantsWord.Instance.ColorHelper, firstCreation, isInDesignMode);

            return result;
        }


        protected override void UnselectShapes()
        {
            DocumentManager.Instance.UnSelectShapes();
        }

        protected override void UpdateLibraryMapsUpdateFeatureUsage()
        {
            // Adds one use to the Word maps-update feature counter.
            FeatureUsageManager.Update("WORD.LIBRARY.MAPS.UPDATE", 1);
        }



        protected override void UpdateAreaShapeDefaultValues(OfficeShape officeShape, MapSettings mapSettings, MapSettings previousMapSettings)
        {
            // Shapes are restyled only when the outline colour changed, so edits that leave the
            // outline colour unchanged keep any manual line settings on the area shapes.
            if (mapSettings.OutlineColor.Equals(previousMapSettings.OutlineColor))
                return;

            // Forces the line and the shape visible so the new outline colour can be seen, even if
            // either had been hidden.
            officeShape.LineVisible = MsoTriState.msoTrue;
            officeShape.Visible = MsoTriState.msoTrue;
            officeShape.LineForeColor = mapSettings.OutlineColor;
        }
        protected override Dictionary<string, PuMapArea> GetPuMapAreasFromGroupShape(OfficeShape mapsGroupShape, bool isFromPptShape)
        {
            var json = mapsGroupShape.AlternativeText;
            // A shape with no stored JSON, such as one created before Word data was saved, uses
            // the base class lookup.
            if (string.IsNullOrEmpty(json))
                return base.GetPuMapAreasFromGroupShape(mapsGroupShape, isFromPptShape);

            try
            {
                var map = WordMapJsonSerialization.Deserialize(json);
                // Returns the dictionary stored in the JSON, so callers work on the deserialized
                // areas.
                return map.AreaMapAreas;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                // Broken JSON is logged and treated like missing data instead of failing the map
                // update.
                return base.GetPuMapAreasFromGroupShape(mapsGroupShape, isFromPptShape);
            }
        }

        protected override void SaveShapeMapArea(OfficeShape shape, PuMapArea mapArea)
        {
            // Areas are staged by name only; the shape argument is not used and nothing is written
            // until AfterMapUpdated.
            if (_currentMapAreas == null) { _currentMapAreas = new Dictionary<string, PuMapArea>(); }
            // A second area with the same Name replaces the first.
            _currentMapAreas[mapArea.Name] = mapArea;
        }

        protected override List<PuMapArea> GetStorageValue(OfficeShape mapsGroupShape)
        {
            // Returns null both when no JSON is stored and when it fails to parse.
            if (TryGetWordMap(mapsGroupShape, out WordMap map))
                return map.StorageMapAreas;

            return null;
        }

        protected override bool SaveStorageShapeMapAreas(OfficeShape shape, List<PuMapArea> storageMapAreas)
        {
            // Only stages the shape and list for AfterMapUpdated, so true means staged, not
            // written to the document.
            _currentMapsGroupShape = shape;
            _currentStorageMap = storageMapAreas;

            return true;
        }


        private bool TryGetWordMap(OfficeShape mapsGroupShape, out WordMap map)
        {
            // map is null on every false return.
            map = null;

            var json = mapsGroupShape.AlternativeText;
            if (string.IsNullOrEmpty(json))
                return false;

            try
            {
                map = WordMapJsonSerialization.Deserialize(json);
                return true;
            }
            catch (Exception ex)
            {
                // Parse errors are logged and reported as false so callers can fall back.
                LogHelper.Error(ex);
                return false;
            }
        }


        public void StoreNewMap(OfficeShape mapsGroupShape, MapsGroup mapsGroup, List<PuMapArea> areas)
        {
            // New maps have no storage areas yet, so null is stored for them.
            StoreMapsInformationInMapGroupShape(mapsGroupShape, mapsGroup, areas, null);
        }

        private void StoreMapsInformationInMapGroupShape(OfficeShape mapsGroupShape, MapsGroup mapsGroup, List<PuMapArea> areas, List<PuMapArea> storageMapsAreas)
        {
            // This overload takes the area list given when a map is first stored.
            var wordMap = new WordMap(mapsGroup, areas, storageMapsAreas);

            StoreWordMapInMapGroupShape(mapsGroupShape, wordMap);
        }

        private void StoreMapsInformationInMapGroupShape(OfficeShape mapsGroupShape, MapsGroup mapsGroup, Dictionary<string, PuMapArea> areas, List<PuMapArea> storageMapsAreas)
        {
            // This overload takes the name-keyed dictionary held in _currentMapAreas.
            var wordMap = new WordMap(mapsGroup, areas, storageMapsAreas);

            StoreWordMapInMapGroupShape(mapsGroupShape, wordMap);
        }

        private void StoreWordMapInMapGroupShape(OfficeShape mapsGroupShape, WordMap wordMap)
        {
            // The entire map state is kept in AlternativeText, so whatever that text held before
            // is replaced.
            string json = WordMapJsonSerialization.Serialize(wordMap);

            mapsGroupShape.AlternativeText = json;
        }


        void IMapHelper.ExtractMapInformation(OfficeShape mapsGroupShape)
        {
            // The shape is staged before parsing, so on a parse failure the other staged fields
            // keep their earlier values but will be written to this shape.
            _currentMapsGroupShape = mapsGroupShape;
            if (!TryGetWordMap(mapsGroupShape, out WordMap wordMap))
                return;

            _currentMapAreas = wordMap.AreaMapAreas;
            _currentStorageMap = wordMap.StorageMapAreas;
            _currentMapsGroup = wordMap.MapsGroup;
        }

        protected override void AfterMapUpdated()
        {
            // Writes the staged state to the shape; if _currentMapsGroupShape was never set this
            // runs against a null shape.
            StoreMapsInformationInMapGroupShape(_currentMapsGroupShape, _currentMapsGroup, _currentMapAreas, _currentStorageMap);
        }

        protected override void SaveMapsGroup(OfficeShape mapsGroupShape, MapsGroup mapsGroup)
        {
            // Staged only; persisted with the other fields in AfterMapUpdated.
            _currentMapsGroupShape = mapsGroupShape;
            _currentMapsGroup = mapsGroup;
        }


        protected override MapsGroup GetMapsGroup(OfficeShape mapsGroupShape)
        {
            // Like GetStorageValue, returns null when nothing valid is stored.
            if (TryGetWordMap(mapsGroupShape, out WordMap map))
                return map.MapsGroup;
            return null;
        }



        /// <summary>
        /// These explicit interface members forward to the base class so IMapHelper callers reach
        /// its shared logic.
        /// </summary>
        void IMapHelper.EditMapData(OfficeShape mapShape, ZaltaVan.Model.Maps.MapSettings mapSettings) => base.EditMapData(mapShape, mapSettings);
        void IMapHelper.UpdateMap(OfficeShape officeShape, ZaltaVan.Model.Maps.MapSettings mapSettings) => base.UpdateMap(officeShape, mapSettings);
        List<PuMapArea> IMapHelper.GetAreasWithPptShape(Microsoft.Office.Interop.PowerPoint.Shape shapeToCopy, bool randomizeValue) => base.GetAreasWithPptShape(shapeToCopy, randomizeValue);
        bool IMapHelper.GetShowValues(OfficeShape mapGroupShape) => base.GetShowValues(mapGroupShape);
        void IMapHelper.UpdateMapShapeCommon(OfficeShape mapsGroupShape, ZaltaVan.Model.Maps.MapSettings mapSettings, MapsGroup mapsGroup) => base.UpdateMapShapeCommon(mapsGroupShape, mapSettings, mapsGroup);
        void IMapHelper.CleanMapWorkbook() => base.CleanMapWorkbook();

    }
}
