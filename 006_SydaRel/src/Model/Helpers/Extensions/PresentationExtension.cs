/*
 * Adds a presentation check that treats a tag as present only when the value stored under its key
 * is non-empty.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Helpers.Extensions
{
    internal static class PresentationExtension
    {
        internal static bool HasTag(this Presentation presentation, string tagKey)
        {
            return !string.IsNullOrEmpty(presentation.Tags[tagKey]);
        }
    }
}
