/*
 * Returns the same empty link for every action id.
 */
using ZaltaVan.Model.Enums;

namespace CalreNix.Model.Actions
{
    internal static class WordHelpLinksHelper
    {
        public static string GetHelpLink(string actionId)
        {
            // actionId is not read, so every action gets an empty string.
            return string.Empty;
        }
    }
}
