/*
 * Word side of the map editing task pane. The TaskPaneMapsViewModel base drives the pane, and
 * every override hands its work to the IMapService resolved from the service provider. Initialize
 * picks the first shape in the active window's selection and wraps it as a WordShape with the undo
 * service. It initializes the base with that shape and a grey colour, then has the map service
 * extract the map's information and store the base's resulting settings as the initial ones.
 * Nothing happens in design mode, and an empty selection only logs a warning.
 */
using GalaSoft.MvvmLight.Messaging;
using Office = Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.ViewModels.TaskPane;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces.Services;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;
using CalreNix.Model.COM;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.COM;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Library.Maps;

namespace CalreNix.ViewModels.Library.Maps
{
    public class WordTaskPaneMapsViewModel : TaskPaneMapsViewModel
    {
        private readonly IMapService _mapService;
        private readonly IOfficeUndoService _undoService;

        /// <summary>
        /// Initializes a new instance of WordTaskPaneMapsViewModel class.
        /// </summary>
        public WordTaskPaneMapsViewModel(IPuServiceProvider serviceProvider)
            : base(false, true, false, true,
                serviceProvider.GetService<ZaltaVan.Model.Office.IOfficeColorProvider>(), serviceProvider.GetService<PuCommon.Model.Notifications.INotificationManager>())
        {
            _mapService = serviceProvider.GetService<IMapService>();
            _undoService = serviceProvider.GetService<IOfficeUndoService>();
        }

        public override void Initialize()
        {
            // Design mode returns before any Word COM object is touched.
            if (IsInDesignMode) return;

            ShapeRange shapeRange = ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange;
            // Without a selected shape, a warning is logged and base.Initialize is never called,
            // so the pane stays uninitialized.
            if (shapeRange == null || shapeRange.Count == 0)
            {
                LogHelper.Warning("Could not edit the map, the selected shape is null.", true);
                return;
            }

            IOfficeShape officeShape = null;

            // The loop breaks after the first item. With three shapes selected, only the first one
            // is edited.
            foreach (object shape in shapeRange)
            {
                officeShape = new WordShape((Shape)shape, _undoService);

                break;
            }

            base.Initialize(officeShape, "#D9D9D9");

            // Map information is extracted after the base has the shape and before its settings
            // are read back and stored as the map's initial settings.
            _mapService.ExtractMapInformation(officeShape);

            MapSettings mapSettings = base.GetMapSettings();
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
            // IsInDesignMode is passed through so the map service can tell design-time use apart.
            return _mapService.GetRangesSettings(officeShape, mapsGroup, onRangeSettingsViewModelChanged, IsInDesignMode);
        }

        protected override MapsGroup InitializeMapsGroup(IOfficeShape officeShape)
        {
            return _mapService.InitializeMapsGroup(officeShape);
        }

        protected override void UpdateMapShape(IOfficeShape officeShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            _mapService.UpdateMapShapeCommon(officeShape, mapSettings, mapsGroup);
        }

        protected override RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation)
        {
            return _mapService.CreateRangeSettings(officeShape, mapsGroup, firstCreation, this.IsInDesignMode);
        }

        protected override void EditMapData(IOfficeShape officeShape, MapSettings mapSettings)
        {
            _mapService.EditMapData(officeShape, mapSettings);
        }

    }
}
