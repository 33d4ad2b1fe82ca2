/*
 * PowerPoint side of the maps task pane: the base TaskPaneMapsViewModel holds the editing flow,
 * and each overridden hook forwards to an IMapHelper resolved from the service provider.
 * Initialize picks the selected shape, initializes the base with it, then hands the resulting map
 * settings to the helper as the starting state.
 */
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.ViewModels.TaskPane;
using SydaRel.Model.Helpers;
using SydaRel.Model.Library.Maps;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using System;
using System.Collections.Generic;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Library.Maps
{
    public class PptTaskPaneMapsViewModel : TaskPaneMapsViewModel
    {
        private readonly IMapHelper _mapHelper;

        /// <summary>
        /// PuMapHelper.SmoothUpdate and its negation fill two base flags, so exactly one of those
        /// two is set. The color provider and notification manager come from the same provider as
        /// the helper.
        /// </summary>
        public PptTaskPaneMapsViewModel(ZaltaVan.Model.Interfaces.Services.IPuServiceProvider serviceProviderPpt) : base(PuMapHelper.SmoothUpdate, true, false, !PuMapHelper.SmoothUpdate,
            serviceProviderPpt.GetService<IOfficeColorProvider>(),
            serviceProviderPpt.GetService<INotificationManager>())
        {
            _mapHelper = serviceProviderPpt.GetService<IMapHelper>();
        }

        public override void Initialize()
        {
            // In the designer no PowerPoint selection is read.
            if (IsInDesignMode)
                return;

            var selectedShapes = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.ShapeRange;
            if (selectedShapes == null)
            {
                PuCommon.Model.Logging.LogHelper.Warning("Could not edit the map, the selected shape is null.");
                return;
            }

            // Office collections are 1-based; with several shapes selected, only the first is
            // edited.
            var officeShape = selectedShapes[1];
            base.Initialize(officeShape, "#D9D9D9");

            // Read after the base has been initialized with this shape, then given to the helper
            // as its initial settings.
            var mapSettings = GetMapSettings();
            this._mapHelper.SetInitialMapSettings(officeShape, mapSettings);
        }

        protected override void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings)
        {
            this._mapHelper.UpdateMap(officeShape, mapSettings);
        }

        protected override bool HasLegendShapes()
        {
            return this._mapHelper.HasLegendShapes();
        }

        protected override bool GetShowValues(IOfficeShape officeShape)
        {
            return this._mapHelper.GetShowValues(officeShape);
        }

        protected override List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged)
        {
            return this._mapHelper.GetRangesSettings(officeShape, mapsGroup, onRangeSettingsViewModelChanged);
        }

        protected override MapsGroup InitializeMapsGroup(IOfficeShape officeShape)
        {
            return this._mapHelper.InitializeMapsGroup(officeShape);
        }

        protected override void UpdateMapShape(IOfficeShape officeShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            // The base's map-shape update goes to the helper's common update method.
            this._mapHelper.UpdateMapShapeCommon(officeShape, mapSettings, mapsGroup);
        }

        protected override RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation)
        {
            // Also passes IsInDesignMode, which the other forwarding calls do not.
            return this._mapHelper.CreateRangeSettings(officeShape, mapsGroup, firstCreation, IsInDesignMode);
        }

        protected override void EditMapData(IOfficeShape officeShape, MapSettings mapSettings)
        {
            this._mapHelper.EditMapData(officeShape, mapSettings);
        }
    }
}
