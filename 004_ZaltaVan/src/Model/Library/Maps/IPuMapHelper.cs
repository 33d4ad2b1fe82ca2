/*
 * Map operations: range settings from a maps group and an area dictionary, legend checks and
 * selection, maps group setup from a shape, and applying MapSettings to a shape.
 */
using System.Collections.Generic;
using PuOfficeComWrapper.Office;

namespace ZaltaVan.Model.Library.Maps
{
    public interface IPuMapHelper
    {
        RangeSettings CreateRangeSettings(MapsGroup mapsGroup, Dictionary<string, PuMapArea> areaDictionary,
            bool firstCreation, bool isInDesignMode = false);

        bool HasColorLegend();
        bool HasLegend();
        bool HasLegendShapes();
        void SelectColorLegend();
        void SelectLegend();
        MapsGroup InitializeMapsGroup(IOfficeShape mapsGroupShape);
        void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings);
        void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings);
    }
}
