using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using ZaltaVan.Model.Services;

namespace PuOfficeComWrapper.Ppt
{
    public static class TagsExtension
    {
        /// <summary>
        /// The read of <see cref="PptTags.TryGetValue"/> on Office's own tags.
        /// </summary>
        public static bool TryGetValue(this Tags tags, string name, out string value, string defaultValue = "")
        {
            return new PptTags(tags, UndoService.NoUndo).TryGetValue(name, out value, defaultValue);
        }
    
        /// <summary>
        /// A missing tag or one that is not "True"/"False" gives defaultValue and false.
        /// </summary>
        public static bool TryGetAsBool(this Tags tags, string name, out bool value, bool defaultValue = false)
        {
            if (tags.TryGetValue(name, out string text) && bool.TryParse(text, out value))
            {
                return true;
            }

            value = defaultValue;
            return false;
        }

        /// <summary>
        /// A tag once stored as a bool and now as an enum's name: "True" gives trueValue, a name of
        /// T that value, anything else (or no tag) falseValue.
        /// </summary>
        public static T GetBoolToEnumTag<T>(this Tags tags, string name, T falseValue, T trueValue) where T : struct, System.Enum
        {
            if (tags.TryGetAsBool(name, out bool isTrue))
            {
                return isTrue ? trueValue : falseValue;
            }

            return tags.TryGetValue(name, out string text) && System.Enum.TryParse(text, out T value) ? value : falseValue;
        }

        /// <summary>
        /// Stores a bool, a number or an enum as its text (a bool as "True"/"False").
        /// </summary>
        public static void Add(this Tags tags, string name, object value)
        {
            tags.Add(name, System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
