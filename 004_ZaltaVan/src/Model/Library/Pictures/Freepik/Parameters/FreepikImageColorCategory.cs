/*
 * Wraps a FreepikImageColorType in a serializable class. The enum is stored under the JSON key
 * "Color", and a translated display name is derived from it. The extension method maps every
 * listed enum member to a Translations string, and throws for any other value.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
using PuTranslations.Properties;
using System.ComponentModel;

namespace ZaltaVan.Model.Library.Pictures.Freepik.Parameters
{
    /// <summary>
    /// Marked PuSerializable; the JSON shape is fixed by the attributes below.
    /// </summary>
    [PuSerializable]
    public class FreepikImageColorCategory
    {
        /// <summary>
        /// The public setter on Color lets the value also be assigned after construction, not only
        /// through this parameter.
        /// </summary>
        public FreepikImageColorCategory(FreepikImageColorType freepikImageColor)
        {
            this.Color = freepikImageColor;
        }

        /// <summary>
        /// The explicit property name keeps the JSON key as "Color" even if the property is
        /// renamed.
        /// </summary>
        [JsonProperty(PropertyName = "Color")]
        public FreepikImageColorType Color { get; set; }

        /// <summary>
        /// Not stored in JSON. It is recomputed from Color on every read, so it follows the
        /// Translations lookup at that moment.
        /// </summary>
        [JsonIgnore]
        public string Name => Color.GetName();
    }

    public static class FreepikImageColorExtension
    {
        /// <summary>
        /// Internal, so only code in this assembly can call it; others go through Name.
        /// </summary>
        internal static string GetName(this FreepikImageColorType freepikImageColorType)
        {
            switch (freepikImageColorType)
            {
                // None has no colour of its own; it shows the "choose a colour" prompt text
                // instead.
                case FreepikImageColorType.None:
                    return Translations.CHOOSE_A_COLOR;
                case FreepikImageColorType.BlackAndWhite:
                    return Translations.BLACK_AND_WHITE;
                case FreepikImageColorType.Pastel:
                    return Translations.PASTEL;
                case FreepikImageColorType.Sepia:
                    return Translations.SEPIA;
                // Dramatic uses the same translation key as the lightning category's Dramatic.
                case FreepikImageColorType.Dramatic:
                    return Translations.DRAMATIC;
                case FreepikImageColorType.Vibrant:
                    return Translations.VIBRANT;
                case FreepikImageColorType.OrangeAndTeal:
                    return Translations.ORANGE_AND_TEAL;
                case FreepikImageColorType.FilmFilter:
                    return Translations.FILM_FILTER;
                case FreepikImageColorType.Split:
                    return Translations.SPLIT;
                case FreepikImageColorType.Electric:
                    return Translations.ELECTRIC;
                case FreepikImageColorType.PastelPink:
                    return Translations.PASTEL_PINK;
                case FreepikImageColorType.GoldGlow:
                    return Translations.GOLD_GLOW;
                case FreepikImageColorType.Autumn:
                    return Translations.AUTUMN;
                case FreepikImageColorType.MutedGreen:
                    return Translations.MUTED_GREEN;
                case FreepikImageColorType.DeepTeal:
                    return Translations.DEEP_TEAL;
                case FreepikImageColorType.DuoTone:
                    return Translations.DUO_TONE;
                case FreepikImageColorType.TerracottaAndTeal:
                    return Translations.TERRACOTTA_AND_TEAL;
                case FreepikImageColorType.RedAndBlue:
                    return Translations.RED_AND_BLUE;
                case FreepikImageColorType.ColdNeon:
                    return Translations.COLD_NEON;
                case FreepikImageColorType.BurgundyAndBlue:
                    return Translations.BURGUNDY_AND_BLUE;
                // A value outside the listed members, for example one cast from an int, throws
                // instead of returning a label.
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
