/*
 * Reads ChartShapeGroup from JSON. The group's constructor needs an IVersionManager, which the
 * JSON does not hold, so the converter is given one and passes it in. RangeName and Version are
 * read first to build the object, and the serializer then fills in the remaining properties.
 * Writing is not supported and throws.
 */
using ZaltaVan.Model.DynamicShapes;
using PuCommon.Model.Helpers;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Office;
using PuCommon.Model.Versions.Office.PU;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.ExcelCharts
{
    [PuSerializable]
    public class ChartShapeGroup : TaskPaneShapeGroup
    {
        public ChartShapeGroup(IVersionManager versionManager, string rangeName, string version)
            : base(versionManager, rangeName, version)
        { }
    }

    public class ChartShapeGroupJsonConverter : JsonConverter<ChartShapeGroup>
    {
        private readonly IVersionManager _versionManager;

        public ChartShapeGroupJsonConverter(IVersionManager versionManager)
        {
            _versionManager = versionManager;
        }

        public override void WriteJson(JsonWriter writer, ChartShapeGroup value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override ChartShapeGroup ReadJson(JsonReader reader, Type objectType, ChartShapeGroup existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            JObject jObject = JObject.Load(reader);
            // A missing key gives null rather than an exception.
            var rangeName = jObject["RangeName"]?.ToObject<string>();
            var version = jObject["Version"]?.ToObject<string>();

            var chartShapeGroup = new ChartShapeGroup(this._versionManager, rangeName, version);

            // JObject.Load has consumed the original reader, so a fresh reader over the loaded
            // object feeds Populate.
            using (var jsonReaderTemp = jObject.CreateReader())
            {
                // Populate the object using the default serializer 
                serializer.Populate(jsonReaderTemp, chartShapeGroup);
            }
            return chartShapeGroup;
        }
    }
}
