/*
 * Picks a message template by cleaner action and formats it with the count. A count of zero, or no
 * usable template, yields no notification.
 */
using SydaRel.Model.Notifications;
using System.Collections.Generic;
using System.Linq;

namespace SydaRel.Model.Clean.Cleaner.Notifications;

internal class ShowHideRemoveNotificationStrategy(
    IEnumerable<NotificationTemplate> notificationTemplates)
    : INotificationStrategy
{
    public bool TryGetNotification(int count, CleanerActions action, out NotificationResult notificationResult)
    {
        if (count == 0)
        {
            notificationResult = null;

            return false;
        }

        var notificationTemplate = GetNotificationTemplate(action);

        if (notificationTemplate == null)
        {
            notificationResult = null;

            return false;
        }

        notificationResult = new NotificationResult(
            string.Format(notificationTemplate.Message, count),
            notificationTemplate.Title ?? "");

        return true;
    }

    // Private Methods

    private NotificationTemplate GetNotificationTemplate(CleanerActions action)
    {
        // The first template listing the action wins. Otherwise the first template with an empty
        // action list serves as the default, and without one the result is null.
        var result = notificationTemplates.FirstOrDefault(x => x.Actions.Contains(action));

        result ??= notificationTemplates.FirstOrDefault(x => !x.Actions.Any());

        return result;
    }
}
