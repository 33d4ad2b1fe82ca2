/*
 * Same pattern for framing. A FreepikImageFramingType is kept under the JSON key "Framing", and
 * Name gives its translated label through an internal switch that throws for unlisted values.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
using PuTranslations.Properties;
using System.ComponentModel;

namespace ZaltaVan.Model.Library.Pictures.Freepik.Parameters
{
    [PuSerializable]
    public class FreepikImageFramingCategory
    {
        /// <summary>
        /// Framing also has a public setter, so it can change after construction and Name follows
        /// that change.
        /// </summary>
        public FreepikImageFramingCategory(FreepikImageFramingType freepikImageFramingType)
        {
            this.Framing = freepikImageFramingType;
        }

        /// <summary>
        /// The fixed key "Framing" is what is written to and read from JSON.
        /// </summary>
        [JsonProperty(PropertyName = "Framing")]
        public FreepikImageFramingType Framing { get; set; }

        /// <summary>
        /// Excluded from JSON and derived on every read; it is never stored.
        /// </summary>
        [JsonIgnore]
        public string Name => Framing.GetName();
    }

    public static class FreepikImageFramingExtension
    {
        /// <summary>
        /// Maps each of the twelve listed members, None included, to a Translations string.
        /// </summary>
        internal static string GetName(this FreepikImageFramingType freepikImageFramingType)
        {
            switch (freepikImageFramingType)
            {
                // None stands for "nothing chosen yet" and shows the prompt text to choose a
                // framing.
                case FreepikImageFramingType.None:
                    return Translations.CHOOSE_A_FRAMING;
                case FreepikImageFramingType.Portrait:
                    return Translations.PORTRAIT;
                case FreepikImageFramingType.Macro:
                    return Translations.MACRO;
                case FreepikImageFramingType.Panoramic:
                    return Translations.PANORAMIC;
                case FreepikImageFramingType.AerialView:
                    return Translations.AERIAL_VIEW;
                case FreepikImageFramingType.CloseUp:
                    return Translations.CLOSE_UP;
                // Cinematic shares its translation key with the lightning category's Cinematic.
                case FreepikImageFramingType.Cinematic:
                    return Translations.CINEMATIC;
                case FreepikImageFramingType.HighAngle:
                    return Translations.HIGH_ANGLE;
                case FreepikImageFramingType.LowAngle:
                    return Translations.LOW_ANGLE;
                case FreepikImageFramingType.Symmetry:
                    return Translations.SYMMETRY;
                case FreepikImageFramingType.FishEye:
                    return Translations.FISH_EYE;
                case FreepikImageFramingType.FirstPerson:
                    return Translations.FIRST_PERSON;
                // An undefined enum value throws InvalidEnumArgumentException, so Name throws too.
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
