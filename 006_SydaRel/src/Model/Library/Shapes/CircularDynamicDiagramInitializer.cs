/*
 * Supplies the circular diagram to the shape library, reusing the base template extraction and
 * putting default text on the tagged sub-shapes.
 */
using System.Reflection;
using Aspose.Slides;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;

namespace SydaRel.Model.Library.Shapes
{
    internal class CircularDynamicDiagramInitializer : BaseDynamicDiagramInitializer
    {
        public CircularDynamicDiagramInitializer(Assembly assembly, string resourceName, INotificationManager notificationManager) : base(assembly, resourceName, notificationManager)
        {
        }

        public override string ShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_CIRCULAR";

        protected override (string Text, string Title) GetErrorNotification()
        {
            return (Translations.NOTIFICATION_TEXT_THE_CIRCULAR_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                    Translations.NOTIFICATION_TITLE_THE_CIRCULAR_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION);
        }

        protected override void LocalizeText(IShape shape)
        {
            if (!(shape is IGroupShape groupShape)) return;
            
            foreach (var subShape in groupShape.Shapes)
            {
                // Unlike the arrows diagram, sub-shapes are matched by a custom tag rather than by
                // name. Only direct children of the group that are auto shapes get the default
                // text, and a shape that is not a group is left as it is.
                if (subShape.CustomData.Tags.Contains("POWER_USER_DIAGRAM_CIRCULAR_ARROW_KEY") &&
                    subShape is IAutoShape autoShape)
                {
                    SetShapeText(autoShape, Translations.DEFAULT_TEXT_IN_SHAPE);
                }
            }
        }
    }
}
