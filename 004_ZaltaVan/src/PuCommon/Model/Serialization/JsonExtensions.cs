using Newtonsoft.Json;

namespace PuCommon.Model.Serialization
{
    /// <summary>
    /// JSON reading and writing of the add-in's objects (Newtonsoft.Json).
    /// </summary>
    public static class JsonExtensions
    {
        /// <summary>
        /// Reads a JSON text; an empty text gives the type's default.
        /// </summary>
        public static T Deserialize<T>(this string json, params JsonConverter[] converters)
        {
            if (string.IsNullOrWhiteSpace(json)) return default(T);
            return JsonConvert.DeserializeObject<T>(json, converters);
        }

        /// <summary>
        /// Writes an object as JSON; an <see cref="ISerialize"/> is told first.
        /// </summary>
        public static string Serialize<T>(this T value)
        {
            (value as ISerialize)?.OnBeforeSerialize();
            return JsonConvert.SerializeObject(value);
        }
    }
}
