using System.Globalization;
using ZaltaVan.Model.Ppt;

namespace PuOfficeComWrapper.Ppt.Extensions
{
    /// <summary>
    /// Typed reads of a shape's tags.
    /// </summary>
    public static class PptTagsExtension
    {
        /// <summary>
        /// A missing, empty or non-numeric tag gives defaultValue and false.
        /// </summary>
        public static bool TryGetAsInt(this PptTags tags, string name, out int value, int defaultValue = 0)
        {
            if (tags.TryGetValue(name, out string text) && int.TryParse(text, out value))
            {
                return true;
            }

            value = defaultValue;
            return false;
        }

        public static void Add(this PptTags tags, string name, int value)
        {
            tags.Add(name, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A bool is stored as its text ("True"/"False"), as the interop tags' Add(object) does.
        /// </summary>
        public static void Add(this PptTags tags, string name, bool value)
        {
            tags.Add(name, value.ToString(CultureInfo.InvariantCulture));
        }

        public static void Add(this PptTags tags, string name, int value, string format)
        {
            tags.Add(name, value.ToString(format, CultureInfo.InvariantCulture));
        }
    }
}
