using System;
using System.ComponentModel;

namespace PuCommon.Model.Helpers
{
    public static class EnumExtensions
    {
        /// <summary>
        /// The text of the value's [Description] attribute (the form written in XML and sent to
        /// servers); the value's name when it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
            return attribute?.Description ?? value.ToString();
        }
    }
}
