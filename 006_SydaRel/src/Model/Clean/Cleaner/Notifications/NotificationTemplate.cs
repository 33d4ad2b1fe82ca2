/*
 * Immutable template linking cleaner actions to a message format and title;
 * ShowHideRemoveNotificationStrategy uses one with no actions as its fallback.
 */
using System.Collections.Generic;

namespace SydaRel.Model.Clean.Cleaner.Notifications;

internal class NotificationTemplate
{
    public NotificationTemplate(
        IEnumerable<CleanerActions> actions,
        string message,
        string title)
    {
        Actions = actions;
        Message = message;
        Title = title;
    }

    public IEnumerable<CleanerActions> Actions { get; }
    public string Message { get; }
    public string Title { get; }
}
