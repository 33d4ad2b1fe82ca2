/*
 * Configures the base dynamic diagram initializer for pyramid diagrams. It supplies the pyramid
 * shape tag and the pyramid-specific insert-failure notification texts. LocalizeText puts the
 * translated default text into each auto shape inside the inserted group whose name contains the
 * tag.
 */
using System;
using System.Reflection;
using Aspose.Slides;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;

namespace SydaRel.Model.Library.Shapes
{
    internal class PyramidDynamicDiagramInitializer : BaseDynamicDiagramInitializer
    {
        #region CONSTRUCTORS

        public PyramidDynamicDiagramInitializer(Assembly assembly, string resourceName, INotificationManager notificationManager)
            : base (assembly, resourceName, notificationManager)
        { }
        #endregion

        /// <summary>
        /// Also used as a case-insensitive substring filter on inner shape names in LocalizeText.
        /// </summary>
        public override string ShapeTag => "POWER_USER_CONTEXTUAL_SHAPES_PYRAMID";

        protected override (string Text, string Title) GetErrorNotification()
            => (PuTranslations.Properties.Translations.NOTIFICATION_TEXT_THE_PYRAMID_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                PuTranslations.Properties.Translations.NOTIFICATION_TITLE_THE_PYRAMID_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION);

        protected override void LocalizeText(IShape shape)
        {
            // A shape that is not a group is left unchanged.
            if (shape is not IGroupShape groupShape) 
                return;

            foreach (var internalShape in groupShape.Shapes)
            {
                if (!internalShape.Name.Contains(ShapeTag, StringComparison.OrdinalIgnoreCase)) 
                    continue;

                // Inner shapes that match the tag but are not auto shapes keep their text.
                if (internalShape is IAutoShape autoShape)
                    SetShapeText(autoShape, Translations.DEFAULT_TEXT_IN_SHAPE);
            }
        }
    }
}
