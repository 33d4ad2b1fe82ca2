/*
 * Builds user-facing notifications for cleaning features and hands them to the injected
 * notification manager. A warning reports a shape that could not be checked on a slide. A run
 * summary is either a success message with counts or an information message when nothing changed.
 * The public Notify derives its counts from the clean elements, and the private overload picks the
 * text and type. Each notification is a LeftPositionNotification for one particular feature name
 * and a plain Notification otherwise, and every one is added with true as the second argument.
 */
using SydaRel.Model.Clean;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using SydaRel.ViewModels.Clean.Cleaner;

namespace SydaRel.Model.Helpers
{
    internal class AllSlideCheckerHelper : IAllSlideCheckerHelper
    {
        private readonly INotificationManager _notificationManager;

        public AllSlideCheckerHelper(INotificationManager notificationManager)
        {
            _notificationManager = notificationManager;
        }

        public void GetWarnNotification(string featureName, int slideIndex)
        {
            // The feature name fills the first placeholder and the slide index the second.
            var notificationText = string.Format(Translations.X_COULDN_T_CHECK_A_SHAPE_ON_SLIDE_Y_TO_HELP_US_IMPROVE_X_YOU_CAN_SEND_US_THAT_SLIDE_AND_WE_WILL_MAKE_IT_WORK_IN_THE_FUTURE, featureName, slideIndex.ToString());
            INotification notification;
            // Only the cleaner manager's feature name gets the left-positioned warning, and every
            // other feature gets a plain notification.
            if (featureName == Clean.Cleaner.CleanerManager.CleanManagerFeatureName)
            {
                notification = new LeftPositionNotification(notificationText, featureName, NotificationType.Warning, NotificationIcon.CleanerIcon);
            }
            else
            {
                notification = new Notification(notificationText, featureName, NotificationType.Warning, NotificationIcon.CleanerIcon);
            }
            _notificationManager.AddNotification(notification, true);
        }

        public void Notify(string featureName, List<CleanElement> cleanElements)
        {
            // For example, three elements with 2, 0 and 1 changes give 3 changed shapes.
            int elementsChanged = GetElementsChanged(cleanElements);
            // The element count is passed as the slides-searched figure, so three elements report
            // 3 slides searched.
            Notify(featureName, cleanElements.Count, elementsChanged);
        }

        public int GetElementsChanged(List<CleanElement> cleanElements)
        {
            // An empty list sums to 0, which leads to the information message rather than the
            // success one.
            return cleanElements.Sum(ce => ce.ElementsChanged);
        }

        private void Notify(string featureName, int slideSearched, int shapeChanged)
        {
            string notificationText = String.Empty;
            // A total of zero, or a negative total, skips to the information branch below.
            if (shapeChanged > 0)
            {
                // The format arguments are a line break, the feature name, the slides searched and
                // the shapes changed, in that order.
                notificationText += string.Format(
                    Translations.Y_SUCCESSFULLY_EXECUTEDXSLIDES_SEARCHED_COLON_ZXSHAPES_CHANGED_COLON_I,
                    Environment.NewLine, featureName, slideSearched.ToString(), shapeChanged.ToString());
                INotification successNotification;
                // Here the inconsistent-fonts feature name selects the left-positioned form,
                // unlike the warning, which keys on the cleaner manager's name.
                if (featureName == InconsistentFontsViewModel.InconsistentFontsFeatureName)
                {
                    successNotification = new LeftPositionNotification(notificationText, featureName, NotificationType.Success, NotificationIcon.CleanerIcon);
                }
                else
                {
                    successNotification = new Notification(notificationText, featureName, NotificationType.Success, NotificationIcon.CleanerIcon);
                }
                _notificationManager.AddNotification(successNotification, true);
                // Returning here keeps the information notification from also being posted.
                return;
            }

            INotification infoNotification;
            if (featureName == InconsistentFontsViewModel.InconsistentFontsFeatureName)
            {
                infoNotification = new LeftPositionNotification(
                    string.Format(Translations.NOTIFICATION_TEXT_X_EXECUTED_SUCCESSFULLY_BUT_DIDN_T_FIND_ANY_SHAPE_TO_MODIFY, featureName),
                    featureName, NotificationType.Information, NotificationIcon.CleanerIcon);
            }
            else
            {
                infoNotification = new Notification(
                    string.Format(Translations.NOTIFICATION_TEXT_X_EXECUTED_SUCCESSFULLY_BUT_DIDN_T_FIND_ANY_SHAPE_TO_MODIFY, featureName),
                    featureName, NotificationType.Information, NotificationIcon.CleanerIcon);
            }
            _notificationManager.AddNotification(infoNotification, true);
        }
    }
}
