/*
 * Holds read-only display options for a map: whether area names, cities, values and a color legend
 * show, the coloring mode, the outline and gradient colors, and a list of range settings. Every
 * property is fixed once construction ends. Property initializers supply the defaults: area names
 * and cities shown, a white outline, a map-gray gradient and an empty ranges list. The
 * constructors overwrite a color or the list only when the argument is non-null, so passing null
 * keeps the default.
 */
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;
using System.Collections.Generic;

using ZaltaVan.Model.Library.Maps;
namespace ZaltaVan.Model.Maps
{
    public class MapSettings
    {
        #region Ctor

        public MapSettings() { }

        /// <summary>
        /// Sets only the gradient and turns the legend on. Values stay hidden, and area names and
        /// cities keep their shown default.
        /// </summary>
        public MapSettings(PuColor gradientColor)
        {
            if(gradientColor != null)
            {
                GradientColor = gradientColor;
            }

            ShowColorLegend = true;
        }

        /// <summary>
        /// Shared base for the two public full constructors. Each chains here and then sets either
        /// the gradient or the ranges, never both, so the other keeps its default.
        /// </summary>
        private MapSettings(bool showAreasName, bool showCities, bool showValues, bool showColorLegend, MapColoringType mapColoring, PuColor outlineColor)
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

        public MapSettings(bool showAreasName, bool showCities, bool showValues, bool showColorLegend, MapColoringType mapColoring, PuColor outlineColor, PuColor gradientColor) : this(showAreasName, showCities, showValues, showColorLegend, mapColoring, outlineColor)
        {
            if (gradientColor != null)
            {
                GradientColor = gradientColor;
            }
        }

        public MapSettings(bool showAreasName, bool showCities, bool showValues, bool showColorLegend, MapColoringType mapColoring, PuColor outlineColor, List<RangeSettings> rangesSettings) : this(showAreasName, showCities, showValues, showColorLegend, mapColoring, outlineColor)
        {
            if (rangesSettings != null)
            {
                // The caller's list reference is stored as is, so later changes the caller makes
                // to that list show through this property.
                RangesSettings = rangesSettings;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the helper's color on every call, whatever the instance's settings.
        /// </summary>
        public PuColor MapGray => ColorHelper.MapGrayColor;

        public bool ShowAreasName { get; } = true;

        public bool ShowValues { get; }

        public bool ShowColorLegend { get; }

        public bool ShowCities { get; } = true;

        public MapColoringType MapColoring { get; }

        public PuColor OutlineColor { get; } = ColorHelper.WhiteColor;

        public PuColor GradientColor { get; } = ColorHelper.MapGrayColor;

        public List<RangeSettings> RangesSettings { get; } = new List<RangeSettings>();

        #endregion
    }
}
