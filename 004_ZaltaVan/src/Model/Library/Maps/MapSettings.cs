/*
 * Holds the immutable display options for a map: names, cities, values, legend, colouring mode,
 * outline and gradient colours, and colour ranges. Properties are get-only, with defaults given by
 * their initializers. Each public constructor overrides only the values it receives, and a null
 * colour or list keeps the default. The map helper compares two instances, for example the outline
 * colours, to decide what to redraw.
 */
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using System.Collections.Generic;

namespace ZaltaVan.Model.Library.Maps
{
    public class MapSettings
    {
        public MapSettings()
        {
        }

        /// <summary>
        /// Apart from the gradient, this constructor only switches the legend on. Names and cities
        /// stay true, values stay false, and the outline stays white.
        /// </summary>
        public MapSettings(PuColor gradientColor)
        {
            if (gradientColor != null)
            {
                GradientColor = gradientColor;
            }

            ShowColorLegend = true;
        }

        /// <summary>
        /// Shared base for the two full constructors. A null outline colour keeps the white
        /// default.
        /// </summary>
        private MapSettings(bool showAreasName, bool showCities, bool showValues, bool showColorLegend,
            MapColoringType mapColoring, PuColor outlineColor)
        {
            ShowAreasName = showAreasName;
            ShowCities = showCities;
            ShowValues = showValues;
            ShowColorLegend = showColorLegend;
            MapColoring = mapColoring;

            if (outlineColor != null)
            {
                OutlineColor = outlineColor;
            }
        }

        public MapSettings(bool showAreasName, bool showCities, bool showValues,
            bool showColorLegend, MapColoringType mapColoring, PuColor outlineColor, PuColor gradientColor) : this(
            showAreasName, showCities, showValues, showColorLegend, mapColoring, outlineColor)
        {
            if (gradientColor != null)
            {
                GradientColor = gradientColor;
            }
        }

        public MapSettings(bool showAreasName, bool showCities, bool showValues,
            bool showColorLegend, MapColoringType mapColoring, PuColor outlineColor, List<RangeSettings> rangesSettings
        ) : this(showAreasName, showCities, showValues, showColorLegend, mapColoring, outlineColor)
        {
            // A null list keeps the empty default list. A non-null list is stored as the same
            // reference, not copied.
            if (rangesSettings != null)
            {
                RangesSettings = rangesSettings;
            }
        }

        public bool ShowAreasName { get; } = true;
        public bool ShowCities { get; } = true;
        public bool ShowValues { get; }
        public bool ShowColorLegend { get; }
        public MapColoringType MapColoring { get; }
        public PuColor OutlineColor { get; } = ColorHelper.WhiteColor;
        public PuColor GradientColor { get; } = ColorHelper.MapGrayColor;
        public List<RangeSettings> RangesSettings { get; } = new List<RangeSettings>();

        /// <summary>
        /// Always returns the fixed map gray, whatever GradientColor is set to.
        /// </summary>
        public PuColor MapGray => ColorHelper.MapGrayColor;
    }
}
