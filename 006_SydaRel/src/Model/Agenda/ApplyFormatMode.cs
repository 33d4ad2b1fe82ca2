/*
 * Lists the two ways a format can be applied and maps each to its translated label. Any other
 * value, such as a cast integer, makes GetLocalizedDescription throw ArgumentOutOfRangeException.
 */
using System;
using PuTranslations.Properties;

namespace SydaRel.Model.Agenda
{
    internal enum ApplyFormatMode
    {
        ApplyToAll,
        ApplyToLayout
    }

    internal static class ApplyFormatModeExtension
    {
        public static string GetLocalizedDescription(this ApplyFormatMode mode)
        {
            switch (mode)
            {
                case ApplyFormatMode.ApplyToAll:
                    return Translations.APPLY_TO_ALL;
                case ApplyFormatMode.ApplyToLayout:
                    return Translations.APPLY_TO_LAYOUT;
                default: throw new ArgumentOutOfRangeException(nameof(mode), mode, null);
            }
        }
    }
}
