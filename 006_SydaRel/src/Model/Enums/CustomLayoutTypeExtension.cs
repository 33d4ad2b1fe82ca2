/*
 * Maps each CustomLayoutType value to a fixed technical name string that is used as a layout name
 * marker.
 */
using System.ComponentModel;

namespace SydaRel.Model.Enums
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
                case CustomLayoutType.Templates:
                    return "POWER_USER_LAYOUT_TEMPLATES";
                case CustomLayoutType.Tombstones:
                    return "POWER_USER_LAYOUT_TOMBSTONES";
                // Any value without a case, including an integer cast to the enum, throws instead
                // of returning a default, so each new enum member needs a case here.
                default:
                    throw new InvalidEnumArgumentException();
            }
        }
    }
}
