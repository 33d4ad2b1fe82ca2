/*
 * Serializable wrapper for a FreepikImageLightningType, with the same layout as the colour and
 * framing wrappers. The enum goes to JSON as "Lightning", and Name is a translated label from the
 * switch below, which throws for unlisted values.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
using PuTranslations.Properties;
using System.ComponentModel;

namespace ZaltaVan.Model.Library.Pictures.Freepik.Parameters
{
    [PuSerializable]
    public class FreepikImageLightningCategory
    {
        /// <summary>
        /// The value can also be replaced later through the public setter.
        /// </summary>
        public FreepikImageLightningCategory(FreepikImageLightningType freepikImageLightningType)
        {
            this.Lightning = freepikImageLightningType;
        }

        /// <summary>
        /// The JSON key stays "Lightning" whatever the C# property is called.
        /// </summary>
        [JsonProperty(PropertyName = "Lightning")]
        public FreepikImageLightningType Lightning { get; set; }

        /// <summary>
        /// Computed, not serialized: each read runs GetName on the current Lightning value.
        /// </summary>
        [JsonIgnore]
        public string Name => Lightning.GetName();
    }

    public static class FreepikImageLightningExtension
    {
        /// <summary>
        /// Thirteen listed members, None included, each return a Translations string.
        /// </summary>
        internal static string GetName(this FreepikImageLightningType freepikImageLightningType)
        {
            switch (freepikImageLightningType)
            {
                // None gives the "choose a lightning" prompt rather than a lighting label.
                case FreepikImageLightningType.None:
                    return Translations.CHOOSE_A_LIGHTNING;
                case FreepikImageLightningType.Studio:
                    return Translations.STUDIO;
                case FreepikImageLightningType.Warm:
                    return Translations.WARM;
                case FreepikImageLightningType.Cinematic:
                    return Translations.CINEMATIC;
                case FreepikImageLightningType.Volumetric:
                    return Translations.VOLUMETRIC;
                case FreepikImageLightningType.GoldenHour:
                    return Translations.GOLDEN_HOUR;
                case FreepikImageLightningType.LongExposure:
                    return Translations.LONG_EXPOSURE;
                case FreepikImageLightningType.Cold:
                    return Translations.COLD;
                case FreepikImageLightningType.Iridescent:
                    return Translations.IRIDESCENT;
                // Dramatic and Cinematic use the same translation keys as the colour and framing
                // categories.
                case FreepikImageLightningType.Dramatic:
                    return Translations.DRAMATIC;
                case FreepikImageLightningType.HardLight:
                    return Translations.HARD_LIGHT;
                case FreepikImageLightningType.RedScale:
                    return Translations.RED_SCALE;
                case FreepikImageLightningType.IndoorLight:
                    return Translations.INDOOR_LIGHT;
                // Any value not listed above throws, so adding an enum member needs a case here.
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
