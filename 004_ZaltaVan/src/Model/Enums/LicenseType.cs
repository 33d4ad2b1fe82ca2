/*
 * License levels, ordered free, trial, full; FreeVersion is the default.
 */
namespace ZaltaVan.Model.Enums
{
    public enum LicenseType
    {
        FreeVersion,
        Trial,
        Full
    }
}
