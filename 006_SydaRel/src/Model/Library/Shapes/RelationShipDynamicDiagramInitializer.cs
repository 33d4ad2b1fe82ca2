/*
 * Configures the base dynamic diagram initializer for relationship diagrams. It supplies the
 * relationship shape tag and the matching insert-failure notification texts. LocalizeText sets the
 * translated default text on the circle auto shapes inside the inserted group, and finds those
 * circles through custom data tag keys rather than shape names.
 */
using System.Reflection;
using Aspose.Slides;
using PuCommon.Model.Notifications;
using System;
using System.Linq;
using PuCommon.Model.Helpers;
using PuTranslations.Properties;

namespace SydaRel.Model.Library.Shapes
{
    internal class RelationShipDynamicDiagramInitializer : BaseDynamicDiagramInitializer
    {
        #region CONSTRUCTORS

        public RelationShipDynamicDiagramInitializer(Assembly assembly, string resourceName, INotificationManager notificationManager)
            : base (assembly, resourceName, notificationManager)
        { }

        #endregion

        public override string ShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_DIAGRAMS_RELATION_SHIP";

        protected override (string Text, string Title) GetErrorNotification()
            => (PuTranslations.Properties.Translations.NOTIFICATION_TEXT_THE_RELATION_SHIP_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                PuTranslations.Properties.Translations.NOTIFICATION_TITLE_THE_RELATION_SHIP_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION);

        protected override void LocalizeText(IShape shape)
        {
            if (shape is not IGroupShape groupShape)
                return;

            foreach (var internalShape in groupShape.Shapes)
            {
                // Unlike the pyramid initializer, inner shapes are chosen by their tag keys, not
                // by their names.
                if (!IsCircularShape(internalShape))
                  continue;
              
                // This checks the concrete AutoShape class, so only instances of that class
                // receive the text.
                if (internalShape is AutoShape autoShape)
                    SetShapeText(autoShape, Translations.DEFAULT_TEXT_IN_SHAPE);
            }
        }

        /// <summary>
        /// A missing CustomData or Tags collection yields false through the null-coalescing
        /// fallback. A shape matches when any tag key contains either marker, ignoring case.
        /// </summary>
        private static bool IsCircularShape(IShape shape) 
            => shape.CustomData?.Tags?.Any(x => x.Key.Contains("POWER_USER_DIAGRAM_RELATIONSHIP_CIRCLES_KEY", StringComparison.OrdinalIgnoreCase)
                                                || x.Key.Contains("POWER_USER_DIAGRAM_RELATIONSHIP_MIDDLE_CIRCLE", StringComparison.OrdinalIgnoreCase)) ?? false;
    }
}
