using Newtonsoft.Json;

namespace PuCommon.Model.Serialization
{
    public static partial class SerializationExtensions
    {
        /// <summary>
        /// Reads JSON text into T. Empty text gives null; text that is not valid JSON throws.
        /// </summary>
        public static T Deserialize<T>(this string json) where T : class
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }

            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
