/*
 * Classifies a placeholder as a title only when its type is an ordinary, centered or vertical
 * title; subtitles and every other placeholder type give false.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Helpers.Extensions
{
    internal static class PlaceholderFormatExtension
    {
        /// <summary>
        /// see https://learn.microsoft.com/en-us/dotnet/api/microsoft.office.interop.powerpoint.ppplaceholdertype
        /// </summary>
        internal static bool IsTitle(this PlaceholderFormat placeholderFormat)
        {
            // Type is read from the COM object up to three times, once for each comparison.
            return
                placeholderFormat.Type == PpPlaceholderType.ppPlaceholderTitle ||
                placeholderFormat.Type == PpPlaceholderType.ppPlaceholderCenterTitle ||
                placeholderFormat.Type == PpPlaceholderType.ppPlaceholderVerticalTitle;
        }
    }
}
