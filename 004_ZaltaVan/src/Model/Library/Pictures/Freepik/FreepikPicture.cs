/*
 * Read-only holder pairing a file path with the prompt, the size, style, colour, lightning and
 * framing categories, and a timestamp. It can be built directly from these values or from a
 * FreepikImageParameters object.
 */
using ZaltaVan.Model.Library.Pictures.Freepik.MetaData;
using ZaltaVan.Model.Library.Pictures.Freepik.Parameters;
using System;

namespace ZaltaVan.Model.Library.Pictures.Freepik
{
    public class FreepikPicture
    {
        /// <summary>
        /// Copies each value out of imageParameters. The category objects are classes, so the
        /// references are shared: changing, for example, the Color of one afterwards is seen
        /// through both objects.
        /// </summary>
        public FreepikPicture(string filePath, FreepikImageParameters imageParameters) : this(filePath, imageParameters.Prompt,
            imageParameters.Size, imageParameters.Style, imageParameters.Color, imageParameters.Lightning, imageParameters.Framing, imageParameters.GeneratedAt)
        {
        }

        /// <summary>
        /// No value is checked. A null prompt or category is stored as given.
        /// </summary>
        public FreepikPicture(string filePath, string prompt, FreepikImageSizeCategory freepikImageSize, FreepikImageStyleCategory freepikImageStyle,
            FreepikImageColorCategory freepikImageColor, FreepikImageLightningCategory freepikImageLightning, FreepikImageFramingCategory freepikImageFraming, DateTime generatedAt)
        {
            FilePath = filePath;
            Prompt = prompt;
            Size = freepikImageSize;
            Style = freepikImageStyle;
            Color = freepikImageColor;
            Lightning = freepikImageLightning;
            Framing = freepikImageFraming;
            GeneratedAt = generatedAt;
        }

        /// <summary>
        /// All properties are get-only and are set once in the constructor.
        /// </summary>
        public string FilePath { get; }

        public string Prompt { get; }

        public FreepikImageSizeCategory Size { get; }

        public FreepikImageStyleCategory Style { get; }

        public FreepikImageColorCategory Color { get; }

        public FreepikImageLightningCategory Lightning { get; }

        public FreepikImageFramingCategory Framing { get; }

        public DateTime GeneratedAt { get; }
    }
}
