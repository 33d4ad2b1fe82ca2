/*
 * Adds one section-name placeholder to a layout slide and tags it so it can be found again. The
 * slide analyzer first looks for a shape that already carries the tag. If one exists, a warning
 * notification is raised and nothing is added. Otherwise a body placeholder is sized from the
 * active breadcrumb shape design, styled by the shape updater, given the translated hint text,
 * moved to the top-left corner and tagged.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Services;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Analyzer;
using SydaRel.Model.Layouts;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Agenda.Breadcrumb
{
    internal class AgendaBreadcrumbPlaceholder : ILayoutPlaceholder
    {
        private IPuServiceProvider serviceProvider;

        public AgendaBreadcrumbPlaceholder(IPuServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
        }

        public PptShape AddPlaceholder(IViewSlide slide)
        {
            // The method returns null on this path instead of a shape, so callers must handle a
            // null result.
            if (serviceProvider.GetService<ISlideAnalyzer>().TryGetPlaceholderWithTag(slide, "POWER_USER_AGENDA_BREADCRUMB_PLACEHOLDER", out PptShape shape))
            {
                serviceProvider.GetService<INotificationManager>().AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ONLY_ONE_PLACEHOLDER_FOR_THE_SECTION_NAME_CAN_BE_ADDED_ON_THE_LAYOUT_SLIDE, Translations.NOTIFICATION_TITLE_ONLY_ONE_PLACEHOLDER_FOR_THE_SECTION_NAME_CAN_BE_ADDED_ON_THE_LAYOUT_SLIDE, NotificationType.Warning, 7), true);
                return null;
            }

            AgendaShapeDesign defaultShapeDesign = new BreadcrumbDesign().ShapeDesign.GetActiveDesign();

            PptShape placeholder = slide.Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderBody, 0, 0, defaultShapeDesign.Width, defaultShapeDesign.Height);
            serviceProvider.GetService<IAgendaShapeUpdater>().UpdateShape(placeholder, slide, defaultShapeDesign);

            placeholder.Text = Translations.PLACEHOLDER_TEXT_SECTION_NAME;
            // The position is assigned after UpdateShape, so the shape always ends at 0,0 whatever
            // position the design applied.
            placeholder.Left = 0;
            placeholder.Top = 0;
            // This is the same tag name the lookup above checks, so a second call on the same
            // slide stops at the warning.
            placeholder.Tags.Add("POWER_USER_AGENDA_BREADCRUMB_PLACEHOLDER", "POWER_USER_AGENDA_BREADCRUMB_PLACEHOLDER");

            return placeholder;
        }
    }
}
