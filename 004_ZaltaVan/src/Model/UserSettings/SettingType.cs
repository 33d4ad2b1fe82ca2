/*
 * Lists setting owners numbered from 0: ZaltaVan first, then the three hosts.
 */
namespace ZaltaVan.Model.UserSettings
{
    public enum SettingType
    {
        ZaltaVan, PowerPoint, Excel, Word
    }
}
