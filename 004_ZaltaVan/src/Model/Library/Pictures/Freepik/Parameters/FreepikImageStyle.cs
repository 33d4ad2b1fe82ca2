/*
 * Wraps a Freepik image style choice in a JSON-serializable class and turns each style enum value
 * into a translated label for display. The class stores only the enum value. The extension method
 * below is what gives the display text.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
using PuTranslations.Properties;
using System.ComponentModel;

namespace ZaltaVan.Model.Library.Pictures.Freepik.Parameters
{
    /// <summary>
    /// Don't forget that FreepikImageStyleCategory is a Json serialized type
    ///  => don't scroll the category
    ///  => don't change the category type
    /// </summary>
    [PuSerializable]
    public class FreepikImageStyleCategory
    {
        /// <summary>
        /// The style is stored exactly as given, and the value is not checked against the switch
        /// below.
        /// </summary>
        public FreepikImageStyleCategory(FreepikImageStyleType freepikImageStyleType)
        {
            Style = freepikImageStyleType;
        }

        [JsonProperty(PropertyName = "Style")]
        public FreepikImageStyleType Style { get; set; }

        /// <summary>
        /// Style.ToString() translated
        /// </summary>
        [JsonIgnore]
        public string Name => Style.GetName();
    }

    public static class FreepikImageStyleExtension
    {

        /// <summary>
        /// Each known style value maps to its translated label, and None maps to the "choose a
        /// style" prompt. For example, Photo gives the PHOTO translation. A style added to the enum
        /// without a case here makes this method throw InvalidEnumArgumentException when its name
        /// is requested.
        /// </summary>
        internal static string GetName(this FreepikImageStyleType freepikImageStyleType)
        {
            return freepikImageStyleType switch
            {
                FreepikImageStyleType.None               /***/ => Translations.CHOOSE_A_STYLE,
                FreepikImageStyleType.Photo              /***/ => Translations.PHOTO,
                FreepikImageStyleType.DigitalArt         /***/ => Translations.DIGITAL_ART,
                FreepikImageStyleType.ThreeD             /***/ => Translations.THREE_D,
                FreepikImageStyleType.Watercolor         /***/ => Translations.WATERCOLOR,
                FreepikImageStyleType.ArtNouveau         /***/ => Translations.ART_NOUVEAU,
                FreepikImageStyleType.Origami            /***/ => Translations.ORIGAMI,
                FreepikImageStyleType.Surreal            /***/ => Translations.SURREAL,
                FreepikImageStyleType.Fantasy            /***/ => Translations.FANTASY,
                FreepikImageStyleType.Painting           /***/ => Translations.PAINTING,
                FreepikImageStyleType.LowPoly            /***/ => Translations.LOW_POLY,
                FreepikImageStyleType.PixelArt           /***/ => Translations.PIXEL_ART,
                FreepikImageStyleType.Anime              /***/ => Translations.ANIME,
                FreepikImageStyleType.Cyberpunk          /***/ => Translations.CYBERPUNK,
                FreepikImageStyleType.Comic              /***/ => Translations.COMIC,
                FreepikImageStyleType.Vintage            /***/ => Translations.VINTAGE,
                FreepikImageStyleType.Cartoon            /***/ => Translations.CARTOON,
                FreepikImageStyleType.Vector             /***/ => Translations.VECTOR,
                FreepikImageStyleType.StudioShot         /***/ => Translations.STUDIO_SHOT,
                FreepikImageStyleType.Dark               /***/ => Translations.DARK,
                FreepikImageStyleType.Sketch             /***/ => Translations.SKETCH,
                FreepikImageStyleType.Mockup             /***/ => Translations.MOCKUP,
                FreepikImageStyleType.TwoThousandsPone   /***/ => Translations.TWO_THOUSANDS_PONE,
                FreepikImageStyleType.SeventiesVibe      /***/ => Translations.SEVENTIES_VIBE,
                FreepikImageStyleType.TraditionalJapan   /***/ => Translations.TRADITIONAL_JAPAN,
                _ => throw new InvalidEnumArgumentException()
            };
        }
    }
}
