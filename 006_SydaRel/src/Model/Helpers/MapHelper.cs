/*
 * Connects the shared map logic in MapHelperEditableWithExcel to PowerPoint. It supplies the
 * selected map shape, deselection, the feature-usage key and the outline colour update for area
 * shapes, and takes colours from ConstantsPpt.Instance.ColorHelper. The IMapHelper members are
 * implemented explicitly and call the base methods of the same name.
 */
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Enums.Maps;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.Model.FeatureUsages;
using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model;
using ZaltaVan.Model.Library.Maps;
using PuOfficeComWrapper.Office;

namespace SydaRel.Model.Helpers
{
    internal class MapHelper : MapHelperEditableWithExcel, IMapHelper
    {
        public MapHelper(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
             : base(serviceProvider, customUiUpdater)
        {
        }

        /// <summary>
        /// Gets the shape's areas through GetAreaDictionary, then calls the base overload with the
        /// PowerPoint colour helper.
        /// </summary>
        public List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            var areaDictionary = GetAreaDictionary(officeShape);
            return GetRangesSettings(mapsGroup, areaDictionary, ConstantsPpt.Instance.ColorHelper, onRangeSettingsViewModelChanged);
        }

        public RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            var areaDictionary = GetAreaDictionary(officeShape);
            return CreateRangeSettings(mapsGroup, areaDictionary, ConstantsPpt.Instance.ColorHelper, firstCreation, isInDesignMode);
        }

        protected override IOfficeShape GetSelectedMapShape()
        {
            try
            {
                // Wraps the first shape in the active window's selection. If there is no shape
                // selection, the access throws and null is returned instead.
                return new PptShape(ConstantsPpt.Instance.Application.ActiveWindow.Selection.ShapeRange[1], ServiceProvider.GetService<IOfficeUndoService>());
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected override void UnselectShapes()
        {
            SlideHelper.UnSelectShapes();
        }

        protected override void UpdateLibraryMapsUpdateFeatureUsage()
        {
            FeatureUsageHelper.Update("PPT.LIBRARY.MAPS.UPDATE");
        }

        protected override void UpdateAllAreaShapesDefaultValues(IOfficeShape mapShape, MapSettings mapSettings, MapSettings previousMapSettings)
        {
            // Area shapes are changed only when the outline colour differs from the previous
            // settings. Other setting changes leave them untouched.
            if (mapSettings.OutlineColor.Equals(previousMapSettings.OutlineColor))
            {
                return;
            }

            // Area names are taken lower-cased from the group's items and filtered by
            // PuMapHelper.IsAreaShape. They are then resolved as one ShapeRange on the slide in
            // the active window's view.
            var areaNamesToCheck = mapShape.GroupItemsOfficeShape
                .Select(shape => shape.NameToLower)
                .Where(ZaltaVan.Model.Maps.PuMapHelper.IsAreaShape)
                .ToArray();

            ShapeRange areaShapesRange = ConstantsPpt.Instance.Application.ActiveWindow.View.Slide.Shapes.Range(areaNamesToCheck);
            // Hidden areas are made visible as well as recoloured, so every area in the range
            // shows the new outline.
            areaShapesRange.Visible = MsoTriState.msoTrue;
            areaShapesRange.Line.ForeColor.SetColor(mapSettings.OutlineColor);
        }

        void IMapHelper.EditMapDesign()
        {
            base.EditMapDesign();
        }

        void IMapHelper.EditMapData(IOfficeShape mapShape, MapSettings mapSettings)
        {
            base.EditMapData(mapShape, mapSettings);
        }

        void IMapHelper.CleanMapWorkbook()
        {
            base.CleanMapWorkbook();
        }

        bool IMapHelper.GetShowValues(IOfficeShape officeShape)
        {
            return base.GetShowValues(officeShape);
        }

        void IMapHelper.UpdateMapShapeCommon(IOfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            base.UpdateMapShapeCommon(mapsGroupShape, mapSettings, mapsGroup);
        }
    }
}
