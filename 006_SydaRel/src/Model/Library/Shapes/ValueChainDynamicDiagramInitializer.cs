/*
 * Localizes the text inside the value chain diagram's group. Child shapes whose name contains the
 * rectangle tag get the default shape text. Chevrons named with the chevron prefix plus a number
 * get a phase caption built from that number. Non-group shapes and children with other names are
 * left untouched. The diagram's tag and error notification text are supplied to the base class.
 */
using SydaRel.Model.Library.Shapes;
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using Aspose.Slides;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;

namespace SydaRel.Model.Library.Shapes
{
    internal class ValueChainDynamicDiagramInitializer : BaseDynamicDiagramInitializer
    {
        public ValueChainDynamicDiagramInitializer(Assembly assembly, string resourceName, INotificationManager notificationManager) :
            base(assembly, resourceName, notificationManager)
        {
        }

        public override string ShapeTag => "ZALTAVAN_CONTEXTUAL_SHAPES_VALUE_CHAIN";

        private const string INDEX = "Index";
        /// <summary>
        /// The pattern is anchored, so the name must be exactly the prefix followed by digits,
        /// which are captured as Index. For example, "…_CHEVRON_3" matches with Index 3, while
        /// "…_CHEVRON_3A" does not.
        /// </summary>
        private static readonly Regex _pattern = new Regex(@"^ZALTAVAN_CONTEXTUAL_SHAPES_VALUE_CHAIN_CHEVRON_(?<Index>\d+)$", RegexOptions.Compiled);

        protected override (string Text, string Title) GetErrorNotification()
        {
            return (text: PuTranslations.Properties.Translations.NOTIFICATION_TEXT_THE_VALUE_CHAIN_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION,
                        title: PuTranslations.Properties.Translations.NOTIFICATION_TITLE_THE_VALUE_CHAIN_DIAGRAM_COULD_NOT_BE_INSERTED_INTO_YOUR_PRESENTATION);
        }

        protected override void LocalizeText(IShape shape)
        {
            if (!(shape is IGroupShape groupShape))
                return;

            foreach (var childShape in groupShape.Shapes)
            {
                // This is a case-insensitive substring test. A matching child that is not an
                // IAutoShape falls through to the chevron check.
                if (StringsHelperExtension.Contains(childShape.Name, "ZALTAVAN_CONTEXTUAL_SHAPES_VALUE_CHAIN_RECTANGLE", StringComparison.OrdinalIgnoreCase))
                {
                    if (childShape is IAutoShape rectangleShape)
                    {
                        SetShapeText(rectangleShape, PuTranslations.Properties.Translations.DEFAULT_TEXT_IN_SHAPE);
                        continue;
                    }
                }

                var match = _pattern.Match(childShape.Name);
                if (match.Success)
                {
                    if (childShape is IAutoShape autoShape)
                    {
                        var indexGroup = match.Groups[INDEX];

                        // Formatting the Group inserts its captured text, so "…_CHEVRON_3" yields
                        // the PHASE_X text with 3 in its placeholder.
                        SetShapeText(autoShape, string.Format(PuTranslations.Properties.Translations.PHASE_X, indexGroup));
                    }
                }
            }
        }
    }
}
