/*
 * Routes a table-of-contents slide's shapes into lines keyed by section index and aligns those
 * lines as a block. AddShape accepts title shapes without storing them. For section-related shapes
 * it reads the section number from a shape tag, raising a warning notification and returning false
 * when the tag is missing or not an integer. Shapes of other types are stored under section index
 * -1. AlignAgenda measures the lines' combined bounds and moves every line vertically to the top
 * margin or the centre, and also to the right if the block starts left of the left margin.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using Notification = ZaltaVan.Model.Notifications.Notification;
using System.Windows;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal abstract class TableOfContentAgendaSlideUpdaterBase : AgendaSlideUpdater
    {
        private IAgendaHelper _agendaHelper;
        private INotificationManager _notificationManager;

        protected TableOfContentAgendaSlideUpdaterBase(IAgendaHelper agendaHelper, AgendaSlideType slideType, INotificationManager notificationManager) : base(slideType)
        {
            _agendaHelper = agendaHelper;
            _notificationManager = notificationManager;
        }

        public override bool AddShape(PptShape shape, AgendaShapeType shapeType, AgendaShapeType selectedShapeType = AgendaShapeType.None)
        {
            if (IsTitle(shapeType))
            {
                return true;
            }

            // -1 is kept for shape types that are not tied to a section.
            var sectionIndex = -1;
            if (IsShapeTypeRelatedToSection(shapeType))
            {
                // A missing tag and an unparsable tag raise different warnings, and in both cases
                // the shape is not added.
                if (!shape.Tags.TryGetValue("ZALTAVAN_AGENDA_TABLE_OF_CONTENT_SECTION_NUMBER", out var value))
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_AGENDA_IS_LACKING_SOME_REQUIRED_INFORMATION_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE, Translations.NOTIFICATION_TITLE_THE_AGENDA_IS_LACKING_SOME_REQUIRED_INFORMATION_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE, NotificationType.Warning), true);
                    return false;
                }

                if (!int.TryParse(value, out sectionIndex))
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_AGENDA_CONTAINS_INCONSISTENT_DATA_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE, Translations.NOTIFICATION_TITLE_THE_AGENDA_CONTAINS_INCONSISTENT_DATA_PLEASE_UPDATE_THE_AGENDA_FIRST_USING_THE_UPDATE_BUTTON_OF_THE_AGENDA_PANE, NotificationType.Warning), true);
                    return false;
                }
            }

            // The section level comes from the agenda helper, not from a tag.
            var sectionLevel = _agendaHelper.GetSectionLevel(shape);
            AddShapeInLine(sectionIndex, sectionLevel, shape, shapeType, selectedShapeType);
            return true;
        }

        protected abstract  bool IsShapeTypeRelatedToSection(AgendaShapeType shapeType);

        protected abstract bool IsTitle(AgendaShapeType shapeType);
        /// <summary>
        /// Returns the vertical move passed to each line, or 0 without moving anything when there
        /// are no lines. Example: slide height 540, top margin 50, bottom margin 40, block top 100
        /// and bottom 300. The centred target is 50 + (500 - 50 - 200)/2 = 175, so 100 - 175 = -75
        /// is passed. Top alignment targets 50, which gives 50.
        /// </summary>
        protected float AlignAgenda(Size slideSize, float marginLeft, float marginTop, float marginBottom, AgendaAlignment agendaAlignment)
        {
            if (AgendaLinesPerSectionIndex.Count == 0)
            {
                return 0;
            }

            // Despite its name, this is the lowest usable y: the slide height minus the bottom
            // margin.
            var slideHeight = (float)slideSize.Height - marginBottom;
            var position = GetAgendaPosition();
            var verticalMiddle = agendaAlignment == AgendaAlignment.Center ?
                marginTop + (slideHeight - marginTop - (position.Bottom - position.Top)) / 2 : marginTop;
            var tableMoveLength = position.Top - verticalMiddle;
            var tableMoveRight = 0.0f;
            // Only a block that extends past the left margin is shifted. Example: left 30 with
            // margin 40 moves it 10 to the right, and no case moves it left.
            if (position.Left < marginLeft)
            {
                tableMoveRight = marginLeft - position.Left;
            }
            foreach (var agendaLine in AgendaLinesPerSectionIndex.Values)
            {
                agendaLine.MoveLine(tableMoveLength, tableMoveRight);
            }

            return tableMoveLength;
        }

        /// <summary>
        /// Top comes from the first line and bottom from the last line in enumeration order. Left
        /// and right are the minimum and maximum over all lines. AlignAgenda calls this only when
        /// at least one line exists.
        /// </summary>
        private ShapePosition GetAgendaPosition()
        {
            var left = float.PositiveInfinity;
            var right = float.NegativeInfinity;

            var firstLinePosition = ShapePosition.Undefined;
            var lastLinePosition = ShapePosition.Undefined;

            foreach (var agendaLine in AgendaLinesPerSectionIndex.Values)
            {
                if (firstLinePosition == ShapePosition.Undefined)
                {
                    firstLinePosition = agendaLine.GetLinePosition();
                }
                lastLinePosition = agendaLine.GetLinePosition();
                if (lastLinePosition.Left < left)
                {
                    left = lastLinePosition.Left;
                }

                if (lastLinePosition.Right > right)
                {
                    right = lastLinePosition.Right;
                }
            }

            return new ShapePosition(firstLinePosition.Top, lastLinePosition.Bottom, left, right);
        }
    }
}
