/*
 * Records the settings an image was generated with: prompt, size, style, colour, Lightning and
 * framing categories, pixel width and height, and generation time. It is embedded in
 * FreepikMetaData and written to the metadata JSON file under the property names given below.
 */
using Newtonsoft.Json;
using ZaltaVan.Model.Library.Pictures.Freepik.Parameters;
using PuCommon.Model.Serialization;
using System;

namespace ZaltaVan.Model.Library.Pictures.Freepik.MetaData
{
    [PuSerializable]
    public class FreepikImageParameters
    {

        /// <summary>
        /// This is the only constructor and there is no parameterless one, so Newtonsoft.Json
        /// builds instances through it. It matches parameter names to JSON properties. Values are
        /// stored without any checks.
        /// </summary>
        public FreepikImageParameters(string prompt, FreepikImageSizeCategory size, FreepikImageStyleCategory style, FreepikImageColorCategory color, FreepikImageLightningCategory lightning, FreepikImageFramingCategory framing, int width, int height, DateTime generatedAt)
        {
            Prompt = prompt;
            Size = size;
            Style = style;
            Color = color;
            Lightning = lightning;
            Framing = framing;
            Width = width;
            Height = height;
            GeneratedAt = generatedAt;
        }

        [JsonProperty(PropertyName = "Prompt")]
        public string Prompt { get; set; }

        [JsonProperty(PropertyName = "Size")]
        public FreepikImageSizeCategory Size { get; set; }

        [JsonProperty(PropertyName = "Style")]
        public FreepikImageStyleCategory Style { get; set; }

        [JsonProperty(PropertyName = "Color")]
        public FreepikImageColorCategory Color { get; set; }

        [JsonProperty(PropertyName = "Lightning")]
        public FreepikImageLightningCategory Lightning { get; set; }

        [JsonProperty(PropertyName = "Framing")]
        public FreepikImageFramingCategory Framing { get; set; }

        /// <summary>
        /// Width and height are not validated, so zero or negative values are stored as given.
        /// </summary>
        [JsonProperty(PropertyName = "Width")]
        public int Width { get; set; }

        [JsonProperty(PropertyName = "Height")]
        public int Height { get; set; }

        /// <summary>
        /// Serialized in whatever date format the serializer settings produce.
        /// </summary>
        [JsonProperty(PropertyName = "GeneratedAt")]
        public DateTime GeneratedAt { get; set; }


    }
}
