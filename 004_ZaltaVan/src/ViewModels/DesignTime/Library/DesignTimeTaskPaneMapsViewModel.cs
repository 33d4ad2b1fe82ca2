/*
 * Builds the maps task pane for the designer with flags true, true, true and false and two null
 * arguments. The constructor then sets the display flags: gradient off, and ranges, area names,
 * city and values on. All eight overrides throw NotImplementedException. Any base logic that
 * initializes, updates or reads map shapes, legends or ranges fails here, so only the flag state
 * can be previewed.
 */
using PuOfficeComWrapper.Office;
using System;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using ZaltaVan.ViewModels.TaskPane;
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Properties;

namespace ZaltaVan.ViewModels.DesignTime.Library
{
    class DesignTimeTaskPaneMapsViewModel : TaskPaneMapsViewModel
    {
        public DesignTimeTaskPaneMapsViewModel() : base(true, true, true, false, null, null)
        {
            // These assignments run after the base constructor, so they override any values it
            // set.
            IsGradientChecked = false;

            IsRangesChecked = true;
            IsMapWithAreaNames = true;
            IsMapWithCity = true;
            IsMapWithValues = true;
        }
        /// <summary>
        /// Initialize throws, so the designer must not call it.
        /// </summary>
        public override void Initialize()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Map and shape updates throw, so no office shape can be processed at design time.
        /// </summary>
        protected override void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings)
        {
            throw new NotImplementedException();
        }

        protected override bool HasLegendShapes()
        {
            throw new NotImplementedException();
        }

        protected override bool GetShowValues(IOfficeShape officeShape)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Range settings and maps groups cannot be produced, so the ranges shown come only from
        /// the flags set above.
        /// </summary>
        protected override List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged)
        {
            throw new NotImplementedException();
        }

        protected override void UpdateMapShape(IOfficeShape officeShape, MapSettings mapSettings,
            MapsGroup mapsGroup)
        {
            throw new NotImplementedException();
        }

        protected override MapsGroup InitializeMapsGroup(IOfficeShape officeShape)
        {
            throw new NotImplementedException();
        }

        protected override RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup,
            bool firstCreation)
        {
            throw new NotImplementedException();
        }
    }
}
