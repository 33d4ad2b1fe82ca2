/*
 * Shape feature names, each tagged with a DescriptionAttribute holding its lowercase text; that
 * text is read from the attribute by reflection, not from the member name.
 */
using System.ComponentModel;

namespace ZaltaVan.Model.Extensions
{
    public enum ExtensionShapeFeatures
    {
        [Description("arrows")]
        Arrows,
        [Description("battery")]
        Battery,
        [Description("circular")]
        Circular,
        [Description("gauge")]
        Gauge,
        [Description("harvey")]
        Harvey,
        [Description("pyramid")]
        Pyramid,
        [Description("rating")]
        Rating,
        [Description("relationship")]
        Relationship,
        [Description("sphere")]
        Sphere,
        [Description("thermometer")]
        Thermometer,
        /// <summary>
        /// The description is not just the lowercased name: TrafficLights gives traffic_lights,
        /// while ToString().ToLower() would give trafficlights.
        /// </summary>
        [Description("traffic_lights")]
        TrafficLights,
        [Description("value_chain")]
        ValueChain
    }
}
