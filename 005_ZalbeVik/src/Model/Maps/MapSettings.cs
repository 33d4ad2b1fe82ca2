/*
 * Map display options with defaults: area names and cities shown, values hidden, and gradient
 * coloring. Fill, outline and gradient colors are given as hex strings.
 */
using System.Collections.Generic;
using PuCommon.Model;
using ZaltaVan.Model;

namespace ZalbeVik.Model.Maps
{
    public class MapSettings
    {
        public PuColor DefaultGray { get; set; } = new PuColor("#A9A9A9");
        public bool ShowAreasName { get; set; } = true;
        public bool ShowCities { get; set; } = true;
        public bool ShowValues { get; set; } = false;
        public PuColor OutlineColor { get; set; } = new PuColor("#FFFFFF");
        public MapColoringType MapColoring { get; set; } = MapColoringType.Gradient;
        public PuColor GradientColor { get; set; } = new PuColor("#002060");
        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        public List<RangeSettings> RangesSettings { get; set; }

        public MapSettings()
        {
        }
    }
}
