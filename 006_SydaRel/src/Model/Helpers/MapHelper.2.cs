/*
 * Adapts a map helper that can edit data with Excel to PowerPoint. It fills the base class's hooks
 * with PowerPoint calls: clearing the shape selection, counting feature usage, and recolouring
 * area outlines on the selected slide. The two public settings methods first build an area
 * dictionary from the map shape. They then pass it, with the PowerPoint colour helper, to the base
 * overloads. The IMapHelper members only forward to the base implementations.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.Model.FeatureUsages;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Managers;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SydaRel.Model.Helpers
{
    class MapHelper : MapHelperEditableWithExcel, IMapHelper, IPuMapHelper
    {
        #region Constructors

        public MapHelper(IPuServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Edit the map design.
        /// </summary>
        public void EditMapDesign()
        {
            // Supplies the PowerPoint design task pane to the base overload, which does the actual
            // editing.
            EditMapDesign(TaskPaneEnum.MapsDesignPPTEdit);
        }

        /// <summary>
        /// Get settings for all ranges for mapShape.
        /// </summary>
        public List<RangeSettingsViewModel> GetRangesSettings(OfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            // The area dictionary comes from the shape's group items, and the base overload builds
            // one view model per range and wires the change handler to it.
            var dicAreas = GetAreaDictionary(officeShape);
            var rangesSettings = GetRangesSettings(mapsGroup, dicAreas, ConstantsPpt.Instance.ColorHelper, onRangeSettingsViewModelChanged);
            return rangesSettings;
        }

        /// <summary>
        /// Create RangeSettings with good defaultvalues.
        /// </summary>
        public RangeSettings CreateRangeSettings(OfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            // firstCreation and isInDesignMode are passed through so the base overload can choose
            // the default values.
            var dicAreas = GetAreaDictionary(officeShape);
            var rangeSettings = CreateRangeSettings(mapsGroup, dicAreas, ConstantsPpt.Instance.ColorHelper, firstCreation, isInDesignMode);
            return rangeSettings;
        }
        #endregion Methods

        protected override void UnselectShapes()
        {
            // Clears the selection through the slide manager.
            SlideManager.Instance.UnSelectShapes();
        }

        protected override void UpdateLibraryMapsUpdateFeatureUsage()
        {
            // Each call adds one use under this key.
            FeatureUsageManager.Update("PPT.LIBRARY.MAPS.UPDATE", 1);
        }

        protected override void UpdateAllAreaShapesDefaultValues(OfficeShape mapShape, MapSettings mapSettings, MapSettings previousMapSettings)
        {
            #region outlines

            // Only a change of outline colour is handled here; with an unchanged colour, no shape
            // is touched.
            if (mapSettings.OutlineColor.Equals(previousMapSettings.OutlineColor))
            {
                return;
            }

            // Area shapes are picked by their lowercase names and then found among the shapes of
            // the slide range in the active window's selection. The map group must therefore sit
            // on the selected slide.
            var shapesNames = mapShape.GroupItems.Select(shape => shape.NameToLower).Where(PuMapHelper.IsAreaShape).ToArray();
            var shapes = ConstantsPpt.Instance.Application.ActiveWindow.Selection.SlideRange.Shapes.Range(shapesNames);

            // Working on the whole ShapeRange shows and recolours every area shape with one call
            // each.
            shapes.Visible = MsoTriState.msoTrue;
            shapes.Line.ForeColor.SetColor(mapSettings.OutlineColor);

            #endregion outlines            
        }

        #region IMapHelper
        /// <summary>
        /// These explicit implementations expose the protected base members through IMapHelper
        /// without adding behaviour.
        /// </summary>
        void IMapHelper.EditMapData(OfficeShape mapShape, MapSettings mapSettings)
        {
            base.EditMapData(mapShape, mapSettings);
        }

        void IMapHelper.UpdateMap(OfficeShape officeShape, MapSettings mapSettings)
        {
            base.UpdateMap(officeShape, mapSettings);
        }

        void IMapHelper.CleanMapWorkbook()
        {
            base.CleanMapWorkbook();
        }

        List<PuMapArea> IMapHelper.GetAreasWithPptShape(Shape shapeToCopy, bool randomizeValue)
        {
            return base.GetAreasWithPptShape(shapeToCopy, randomizeValue);
        }

        bool IMapHelper.GetShowValues(OfficeShape officeShape)
        {
            return base.GetShowValues(officeShape);
        }

        void IMapHelper.UpdateMapShapeCommon(OfficeShape mapsGroupShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            base.UpdateMapShapeCommon(mapsGroupShape, mapSettings, mapsGroup);
        }
        #endregion
    }
}
