using Microsoft.Office.Core;

namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// The theme fonts of the active document; an application whose documents carry a theme
    /// overrides them.
    /// </summary>
    public class OfficeFontHelper : FontHelper
    {
        /// <summary>Theme font used for titles (e.g. Arial); none by default.</summary>
        public virtual ThemeFont ThemeFontTitleLatin => null;

        /// <summary>Theme font used for body text; none by default.</summary>
        public virtual ThemeFont ThemeFontBodyLatin => null;
    }
}
