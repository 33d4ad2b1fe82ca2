/*
 * Adds auto shapes and lines to a slide through the slide helper and tags each new shape right
 * away. The tags mark it as an agenda shape, record its agenda shape type and, when given, its
 * section level, so the shape can be recognised later from its tags.
 */
using Microsoft.Office.Core;
using SydaRel.Model.COM;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda
{
    internal class AgendaShapeCreator
    {
        public static PptShape AddShape(
            AgendaShapeType agendaShapeType,
            int sectionLevel,
            IPptSlide slide,
            MsoAutoShapeType msoAutoShapeType,
            float left, float top, float width, float height,
            ISlideHelper slideHelper)
        {
            var shape = slideHelper.AddDefaultShape(slide, msoAutoShapeType, left, top, width, height);

            AddTag(shape, agendaShapeType, sectionLevel);

            return shape;
        }

        public static PptShape AddLine(
            AgendaShapeType agendaShapeType,
            int sectionLevel,
            IPptSlide slide,
            float beginX, float beginY, float endX, float endY,
            ISlideHelper slideHelper)
        {
            var shape = slideHelper.AddLine(slide, beginX, beginY, endX, endY);

            AddTag(shape, agendaShapeType, sectionLevel);

            return shape;
        }

        /// <summary>
        /// A negative sectionLevel skips the level tag, so callers can pass a negative value for
        /// shapes that belong to no section.
        /// </summary>
        internal static void AddTag(PptShape shape, AgendaShapeType agendaShapeType, int sectionLevel)
        {
            shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG", agendaShapeType.GetTagValue());
            shape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
            if (sectionLevel >= 0)
            {
                shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_AGENDA_SECTION_LEVEL", sectionLevel.ToString());
            }
        }
        
    }
}
