/*
 * Fills one divider slide for an agenda section. It finds the slide's title and number shapes and
 * writes the section title and level number into them. A shape is found first by a tag stamped on
 * it earlier; failing that, it is the slide shape at the same position as the layout shape whose
 * text is the '<SectionName>' or '<N>' marker. A missing shape raises an information notification,
 * but only on the slide of the first listed section. A visible slide number is hidden and the
 * slide is tagged to record that.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Agenda;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;

namespace SydaRel.Model.Agenda.Dividers
{
    internal class CustomDivider : DividerCreatorBase
    {
        internal void Create(Slide slide, List<PuSectionViewModel> sections, PuSectionViewModel section, AgendaUpdater agendaUpdater)
        {
            // True only for a non-empty list whose first entry has this section's Id. For example,
            // with sections A, B and C only A's slide can notify; a null or empty list never
            // notifies.
            var shouldNotify = sections != null && sections.Count > 0 && sections[0].Id == section.Id;
            SetTitleShape(slide, section.Title, shouldNotify);

            string levelNumber = AgendaHelper.GetLevelNumber(sections, section);
            SetLevelNumber(slide, levelNumber, agendaUpdater, shouldNotify);

            // Only a slide number that was visible is hidden and tagged; a slide whose number was
            // already hidden gets no tag.
            if (slide.HeadersFooters.SlideNumber.Visible == MsoTriState.msoTrue)
            {
                slide.HeadersFooters.SlideNumber.Visible = MsoTriState.msoFalse;
                slide.Tags.Add("POWER_USER_AGENDA_HAS_HIDDEN_SLIDE_NUMBERS", "POWER_USER_AGENDA_HAS_HIDDEN_SLIDE_NUMBERS");
            }
        }

        internal bool HasDividerLayout(string layoutName)
        {
            // True if any layout returned for the name has a name recognised as a divider type; no
            // returned layouts gives false.
            var customLayouts = CustomLayoutManager.Instance.GetCustomLayouts(layoutName);
            foreach (var customLayout in customLayouts)
            {
                if (AgendaHelper.IsAgendaDividerType(customLayout.Name))
                    return true;
            }

            return false;
        }

        private static void SetTitleShape(Slide slide, string title, bool shouldNotify)
        {
            var definitionShape = GetDefinitionShape(slide, TITLE_DEFINITION, "POWER_USER_LAYOUT_AGENDA_DIVIDER_TITLE_SHAPE");

            // Without a matching shape the title is not written anywhere; the notification only
            // tells the user how to add the marker to the layout.
            if (definitionShape == null)
            {
                if (shouldNotify)
                {
                    NotificationManager.AddNotification(
                        new Notification(
                            "No section name placeholder found on the slide. You can create a shape on the layout with the tag '<SectionName>'.",
                            "Agenda title", NotificationType.Information
                            )
                        );
                }
            }
            else definitionShape.TextFrame.TextRange.Text = title;
        }

        private static void SetLevelNumber(Slide slide, string levelNumber, AgendaUpdater agendaUpdater, bool shouldNotify)
        {
            var numberShape = GetDefinitionShape(slide, NUMBER_DEFINITION, "POWER_USER_LAYOUT_AGENDA_DIVIDER_NUMBER_SHAPE");

            // With section numbers switched off, an existing number shape is hidden rather than
            // removed, and no notification is raised even when there is no shape.
            if (!agendaUpdater.IsShowSectionNumbersChecked)
            {
                if (numberShape != null)
                {
                    numberShape.Visible = MsoTriState.msoFalse;
                }
            }

            else if (numberShape == null)
            {
                if (shouldNotify)
                {
                    NotificationManager.AddNotification(
                        new Notification(
                            "No section number placeholder found on the slide. You can create a shape on the layout with the tag '<N>'.",
                            "Agenda number", NotificationType.Information
                            )
                        );
                }
            }
            else
            {
                // Visibility is restored here because an earlier run with numbers switched off may
                // have hidden this shape.
                numberShape.Visible = MsoTriState.msoTrue;
                numberShape.TextFrame.TextRange.Text = levelNumber;
                numberShape.TextFrame.TextRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletNone;
                numberShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
            }
        }

        /// <summary>
        /// Three passes. A slide shape that already carries the tag is returned at once. Otherwise
        /// the position of the first layout shape whose text equals the marker, ignoring case, is
        /// taken. The first slide shape at that position is then tagged and returned, so later
        /// calls succeed in the first pass.
        /// </summary>
        private static Shape GetDefinitionShape(Slide slide, string definition, string tag)
        {
            foreach (Shape shape in slide.Shapes)
            {
                if (shape.HasTag(tag))
                {
                    return shape;
                }
            }

            var shapeLeft = 0f;
            var shapeTop = 0f;
            foreach (Shape customLayoutShape in slide.CustomLayout.Shapes)
            {
                // Shapes without text are skipped before their TextRange is read.
                if (customLayoutShape.HasText())
                {
                    if (customLayoutShape.TextFrame.TextRange.Text.ToLower() == definition.ToLower())
                    {
                        shapeLeft = customLayoutShape.Left;
                        shapeTop = customLayoutShape.Top;
                        break;
                    }
                }
            }

            foreach (Shape shape in slide.Shapes)
            {
                // Only left and top are compared, not size, so the first slide shape at that
                // corner is taken.
                if (Helper.AreEquals(shape.Left, shapeLeft) && Helper.AreEquals(shape.Top, shapeTop))
                {
                    shape.Tags.Add(tag, tag);
                    return shape;
                }
            }

            // Null when no slide shape sits at the marker's position; the callers then notify or
            // skip.
            return null;
        }
    }
}
