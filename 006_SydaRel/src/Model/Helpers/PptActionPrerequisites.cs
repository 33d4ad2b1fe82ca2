/*
 * Decides whether a control's action may run given how many slides the active presentation has,
 * and warns the user when it may not.
 */
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;
using PuTranslations.Properties;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Helpers
{
    internal class PptActionPrerequisites : IPptActionPrerequisites
    {
        private readonly IPptApplicationProvider _pptApplicationProvider;

        private readonly INotificationManager _notificationManager;

        public PptActionPrerequisites(IPptApplicationProvider pptApplicationProvider,
            INotificationManager notificationManager)
        {
            this._pptApplicationProvider = pptApplicationProvider;
            this._notificationManager = notificationManager;
        }

        /// <summary>
        /// Returns false only when both hold: the control has not opted into overriding the
        /// no-document behavior, and the presentation has zero slides. In that case a warning
        /// notification is queued first. A control that opts in always gets true, even with no
        /// slides.
        /// </summary>
        public bool CanBeExecutedWhenNoSlide(ControlBase control)
        {
            if (!(control is IOverrideDefaultBehaviourWhenNoActiveDocument overrideDefaultBehaviourControl &&
                  overrideDefaultBehaviourControl.ShouldOverrideDefaultBehaviourWhenNoActiveDocument) &&
                !(_pptApplicationProvider.PptApplication.ActivePresentation.Slides.Count > 0))
            {
                _notificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_THIS_PRESENTATION_IS_EMPTY_PLEASE_INSERT_A_SLIDE_BEFORE_USING_ZALTAVAN,
                        Translations.NOTIFICATION_TITLE_THIS_PRESENTATION_IS_EMPTY_PLEASE_INSERT_A_SLIDE_BEFORE_USING_ZALTAVAN,
                        NotificationType.Warning, 7), true);

                return false;
            }

            return true;
        }
    }
}
