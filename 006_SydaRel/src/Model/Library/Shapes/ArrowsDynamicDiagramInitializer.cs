/*
 * Supplies the arrows diagram to the shape library. The base class extracts and opens the embedded
 * template; this subclass provides the tag, the error notification texts and the text localization
 * that runs before the template is saved.
 */
using System;
using System.Linq;
using System.Reflection;
using Aspose.Slides;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;

namespace SydaRel.Model.Library.Shapes
{
    internal class ArrowsDynamicDiagramInitializer : BaseDynamicDiagramInitializer
    {
        public ArrowsDynamicDiagramInitializer(Assembly assembly, string resourceName, INotificationManager notificationManager) : base(assembly, resourceName, notificationManager)
        {
        }

        public override string ShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_ARROWS";

        protected override (string Text, string Title) GetErrorNotification()
        {
            return (Translations.NOTIFICATION_TEXT_THE_ARROWS_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                    Translations.NOTIFICATION_TITLE_THE_ARROWS_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION);
        }

        protected override void LocalizeText(IShape shape)
        {
            // Only a group is searched, and any other shape is left as it is. Only direct children
            // are visited, so shapes inside nested groups keep their text.
            if (!(shape is IGroupShape groupShape)) return;

            foreach (var subShape in groupShape.Shapes)
            {
                if (subShape.Name.Contains(
                        "POWER_USER_CONTEXTUAL_SHAPES_ARROWS_RECTANGLE",
                        StringComparison.OrdinalIgnoreCase) &&
                    subShape is IAutoShape autoShape)
                {
                    SetShapeText(autoShape, Translations.DEFAULT_TEXT_IN_SHAPE);
                }
            }
        }
    }
}
