namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// The font helper an application hands out (PuOfficeApplication.FontHelper); OfficeFontHelper is the
    /// Office one, with the theme fonts of the active document.
    /// </summary>
    public abstract class FontHelper
    {
    }
}
