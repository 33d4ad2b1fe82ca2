/*
 * Edits a map shape selected in Excel from a task pane. Initialize takes the first shape of the
 * current selection and initialises the base view model with it and the theme accent-1 colour. It
 * then passes the base's resulting map settings to the map service as the starting settings. Each
 * other override forwards its work to that one map service, adding the design-mode flag where the
 * service takes it.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.ViewModels.TaskPane;
using ZalbeVik.Model;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces.Services;
using PuCommon.Model.Helpers;
using System;
using System.Collections.Generic;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Library.Maps;

namespace ZalbeVik.ViewModels.Maps
{
    public class ExcelTaskPaneMapsViewModel : TaskPaneMapsViewModel
    {
        private readonly IMapService _mapService;

        public ExcelTaskPaneMapsViewModel(IPuServiceProvider serviceProvider) : base(PuMapHelper.SmoothUpdate, false, true, !PuMapHelper.SmoothUpdate,
            serviceProvider.GetService<ZaltaVan.Model.Office.IOfficeColorProvider>(), serviceProvider.GetService<PuCommon.Model.Notifications.INotificationManager>())
        {
            // Every map operation below goes through this service, so it is resolved once here and
            // kept for the view model's lifetime.
            _mapService = serviceProvider.GetService<IMapService>();
        }

        public override void Initialize()
        {
            // In design mode the method returns before reading the Excel selection, so the base is
            // never initialised with a shape.
            if (IsInDesignMode)
                return;

            // Selection is late-bound. Cells have no ShapeRange, and the 'as' cast gives null for
            // any other ShapeRange type, so either case is logged and the pane stays uninitialised.
            var selection = ConstantsExcel.Instance.Application.Selection;
            ShapeRange shape = selection is Microsoft.Office.Interop.Excel.Range ? null : selection.ShapeRange as ShapeRange;
            if (shape == null || shape.Count == 0)
            {
                LogHelper.Warning("Could not edit the map, the selected shape is null.");
                return;
            }

            IOfficeShape officeShape = null;
            // Only the first shape in the selection is edited; the loop breaks after one item.
            foreach (var shapeObj in shape)
            {
                officeShape = new ExcelShape((Shape)shapeObj);
                break;
            }

            // The accent-1 theme colour is passed in its hex form, taken from the Excel colour
            // helper at the moment of initialisation.
            base.Initialize(officeShape, ConstantsExcel.Instance.ColorHelper.ThemeColorAccent1.HexaColor);

            // The settings are read back only after base initialisation, so the service stores
            // whatever the base derived from this shape as the map's initial state.
            var mapSettings = base.GetMapSettings();
            _mapService.SetInitialMapSettings(officeShape, mapSettings);
        }

        protected override void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings)
        {
            _mapService.UpdateMap(officeShape, mapSettings);
        }

        protected override bool HasLegendShapes()
        {
            return _mapService.HasLegendShapes();
        }

        protected override bool GetShowValues(IOfficeShape officeShape)
        {
            return _mapService.GetShowValues(officeShape);
        }

        protected override List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged)
        {
            // The shape argument is not passed on; the service builds the range settings from the
            // maps group alone.
            return _mapService.GetRangesSettings(mapsGroup, onRangeSettingsViewModelChanged, IsInDesignMode);
        }

        protected override MapsGroup InitializeMapsGroup(IOfficeShape officeShape)
        {
            return _mapService.InitializeMapsGroup(officeShape);
        }

        protected override void UpdateMapShape(IOfficeShape officeShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            _mapService.UpdateMapShape(officeShape, mapSettings, mapsGroup);
        }

        protected override RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation)
        {
            // As with the range list, only the maps group, the first-creation flag and design mode
            // reach the service; the shape is unused here.
            return _mapService.CreateRangeSettings(mapsGroup, firstCreation, IsInDesignMode);
        }
    }
}
