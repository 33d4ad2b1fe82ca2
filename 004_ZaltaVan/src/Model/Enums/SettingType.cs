/*
 * Groups settings by owner: a shared group plus three Office hosts.
 */
namespace ZaltaVan.Model.Enums
{
    public enum SettingType
    {
        PowerUser,
        PowerPoint,
        Excel,
        Word
    }
}
