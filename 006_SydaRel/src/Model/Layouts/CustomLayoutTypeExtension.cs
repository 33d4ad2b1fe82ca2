/*
 * Maps each of the four CustomLayoutType values to the marker string that CustomLayoutHelper looks
 * for inside layout names; any other value throws InvalidEnumArgumentException.
 * CustomLayoutHelper.GetCustomLayoutType holds the reverse mapping, so the two must change
 * together.
 */
using System.ComponentModel;

namespace SydaRel.Model.Layouts
{
    internal static class CustomLayoutTypeExtension
    {
        internal static string GetName(this CustomLayoutType customLayoutType)
        {
            switch (customLayoutType)
            {
                case CustomLayoutType.Agenda:
                    return "POWER_USER_LAYOUT_AGENDA";
                case CustomLayoutType.Divider:
                    return "POWER_USER_LAYOUT_DIVIDER_CUSTOM";
                case CustomLayoutType.PuSlides:
                    return "POWER_USER_LAYOUT_TEMPLATES";
                case CustomLayoutType.Tombstones:
                    return "POWER_USER_LAYOUT_TOMBSTONES";
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
