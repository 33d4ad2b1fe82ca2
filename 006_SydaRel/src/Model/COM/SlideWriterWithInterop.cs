/*
 * Adds a layout placeholder to the current selection in the active PowerPoint window. A slide
 * selection must hold exactly one slide; otherwise a warning notification is shown and null is
 * returned. With no slide selection but a layout selection, the active master is edited. With
 * neither, null is returned without a notification. The chosen target is passed to the
 * placeholder's AddPlaceholder.
 */
using SydaRel.Model.Layouts;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;

namespace SydaRel.Model.COM
{
    internal class SlideWriterWithInterop : ISlideWriter
    {
        private INotificationManager notificationManager;
        private IPptApplicationProvider applicationProvider;
        private ISlideHelper slideHelper;
        
        public SlideWriterWithInterop(INotificationManager notificationManager, IPptApplicationProvider applicationProvider, ISlideHelper slideHelper)
        {
            this.notificationManager = notificationManager;
            this.applicationProvider = applicationProvider;
            this.slideHelper = slideHelper;
        }

        public PptShape AddPlaceholderInSelectedSlide(ILayoutPlaceholder placeholder)
        {
            IViewSlide object2Edit;
            if (slideHelper.HasSlideSelection(false))
            {
                var window = applicationProvider.PptApplication.ActiveWindow2.ActiveSlideRange;
                // Any count other than 1, whether zero or several slides, leads to the warning and
                // a null result.
                if (window.Count != 1)
                {
                    notificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_TO_SET_A_NEW_PLACEHOLDER_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_LAYOUT,
                        Translations.NOTIFICATION_TITLE_TO_SET_A_NEW_PLACEHOLDER_YOU_NEED_TO_SELECT_ONLY_ONE_SLIDE_OR_LAYOUT,
                        NotificationType.Warning, 7), true);
                    return null;
                }

                // The slide range is indexed from 1, so [1] is the single selected slide.
                object2Edit = window[1];
            }
            else if (slideHelper.HasLayoutSelection())
            {
                object2Edit = applicationProvider.PptApplication.ActiveWindow2.ActiveMaster;
            }
            else
            {
                return null;
            }

            return placeholder.AddPlaceholder(object2Edit);
        }
    }
}
