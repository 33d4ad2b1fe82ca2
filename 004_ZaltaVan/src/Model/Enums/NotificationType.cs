/*
 * Four notification kinds numbered zero to three; a default value is Information.
 */
namespace ZaltaVan.Model.Enums
{
    public enum NotificationType
    {
        Information,
        Warning,
        Error,
        Success
    }
}
