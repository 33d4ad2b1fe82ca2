/*
 * Immutable pair of a formatted message and a second text, which the notification strategies fill
 * with a title.
 */
namespace SydaRel.Model.Clean.Cleaner.Notifications;

internal class NotificationResult
{
    public NotificationResult(
        string message,
        string action)
    {
        Message = message;
        Action = action;
    }

    public string Message { get; }
    public string Action { get; }
}
