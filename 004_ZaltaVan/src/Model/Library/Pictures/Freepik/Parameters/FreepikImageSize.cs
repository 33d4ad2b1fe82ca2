/*
 * Wraps a Freepik image size choice in a JSON-serializable class and turns each size enum value
 * into a translated label for display.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;
using PuTranslations.Properties;
using System.ComponentModel;

namespace ZaltaVan.Model.Library.Pictures.Freepik.Parameters
{
    /// <summary>
    /// Don't forget that FreepikImageSizeCategory is a Json serialized type
    ///  => don't scroll the category
    ///  => don't change the category type
    /// </summary>
    [PuSerializable]
    public class FreepikImageSizeCategory
    {
        public FreepikImageSizeCategory(FreepikImageSizeType freepikImageSizeType)
        {
            Size = freepikImageSizeType;
        }

        [JsonProperty(PropertyName = "Size")]
        public FreepikImageSizeType Size {  get; set; }

        /// <summary>
        /// Size.ToString() translated
        /// </summary>
        [JsonIgnore]
        public string Name => Size.GetName();

    }

    public static class FreepikImageSizeExtension
    {
        /// <summary>
        /// Maps each known size value to its translation, with None mapped to the "choose a size"
        /// prompt. Any other value, such as an integer cast to the enum, throws
        /// InvalidEnumArgumentException. A new enum member therefore needs a case here before its
        /// Name is read.
        /// </summary>
        internal static string GetName(this FreepikImageSizeType freepikImageSizeType) 
        {
            return freepikImageSizeType switch
            {
                FreepikImageSizeType.None => Translations.CHOOSE_A_SIZE,
                FreepikImageSizeType.Square_1_1 => Translations.SQUARE_1_1,
                FreepikImageSizeType.Classic_4_3 => Translations.CLASSIC_4_3,
                FreepikImageSizeType.Traditional_3_4 => Translations.TRADITIONAL_3_4,
                FreepikImageSizeType.Widescreen_16_9 => Translations.WIDESCREEN_16_9,
                FreepikImageSizeType.Social_Story_9_16 => Translations.SOCIAL_STORY_9_16,
                FreepikImageSizeType.Smartphone_Horizontal_20_9 => Translations.SMARTPHONE_HORIZONTAL_20_9,
                FreepikImageSizeType.Smartphone_Vertical_9_20 => Translations.SMARTPHONE_VERTICAL_9_20,
                FreepikImageSizeType.Standard_3_2 => Translations.STANDARD_3_2,
                FreepikImageSizeType.Portrait_2_3 => Translations.PORTRAIT_2_3,
                FreepikImageSizeType.Horizontal_2_1 => Translations.HORIZONTAL_2_1,
                FreepikImageSizeType.Vertical_1_2 => Translations.VERTICAL_1_2,
                FreepikImageSizeType.Social_5_4 => Translations.SOCIAL_5_4,
                FreepikImageSizeType.Social_Post_4_5 => Translations.SOCIAL_POST_4_5,
                _ => throw new InvalidEnumArgumentException()
            };
        }
    }
}
