/*
 * Is the serialized group state of a task-pane map: whether gradient or range colouring is used,
 * the gradient colour as text, and the range settings. The JSON names are fixed by the attributes.
 * Because the only constructor takes parameters, reading is done through MapsGroupJsonConverter.
 */
using Newtonsoft.Json;
using ZaltaVan.Model.DynamicShapes;
using PuCommon.Model.Serialization;
using PuCommon.Model.Versions.Office.PU;
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Library.Maps
{
    [PuSerializable]
    public class MapsGroup : TaskPaneShapeGroup
    {
        public MapsGroup(IVersionManager versionManager, string rangeName, string version) : base(versionManager, rangeName, version)
        {
        }

        /// <summary>
        /// The JSON key is spelled differently from the property. Changing it would stop stored
        /// JSON that uses this key from being read into IsGradientColor.
        /// </summary>
        [JsonProperty(PropertyName = "IsGrandientColor")]
        public bool IsGradientColor { get; set; }

        [JsonProperty(PropertyName = "GradientColor")]
        public string GradientColor { get; set; }

        [JsonProperty(PropertyName = "IsRangesColor")]
        public bool IsRangesColor { get; set; }

        [JsonProperty(PropertyName = "RangesSettings")]
        public List<RangeSettings> RangesSettings { get; set; }
    }
}
