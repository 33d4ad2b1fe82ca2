/*
 * Draws a table of content along a half circle. Each section gets a round number badge on the
 * right half of a circle, a title box to its right and an optional slide number box in a fixed
 * right column, and each of these shapes links to the section's slide. CreateTable computes one
 * radius and one row height up front, then asks GetNumberShapeLeft and GetCircularNumberShapeTop
 * for each section's point on the circle. Those two helpers spread the sections over the circle
 * through GetShiftedIndex and GetFakeSectionsCount, which reserve empty slots at the top and
 * bottom ends. An arc in the theme colour is added last and sent behind the other shapes.
 */
using PuColor = ZaltaVan.Model.PuColor;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Agenda;
using Microsoft.Office.Interop.PowerPoint;
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using PuCommon.Model.Helpers;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using PuCommon.Model;

namespace SydaRel.Model.Agenda.TableOfContent
{
    class CircleTableOfContent : TableOfContentCreatorBase
    {
        /// <summary>
        /// Zero puts the circle's centre on the slide's left edge. Badges near the top and bottom
        /// of the half circle therefore start closest to that edge, and the middle badge sits one
        /// radius to the right of it.
        /// </summary>
        protected override float DefaultLeftMargin => 0;

        protected override void CreateTable(Slide slide, List<PuSectionViewModel> sections, PuSectionViewModel section, AgendaUpdater agendaUpdater, bool isCoverPage)
        {
            bool hasManySections = HasManySections(sections);

            var sectionHeight = GetCurrentSectionHeight(sections);
            var radius = GetRadius(sections);

            // draw number shapes and full text shapes
            for (int i = 0; i < sections.Count; i++)
            {
                PuSectionViewModel thisSection = sections[i];

                // A section counts as current only when both its Id and its SlideIndex match. An
                // entry with the same Id but a different SlideIndex is not highlighted.
                var currentSection = section.Id == thisSection.Id && section.SlideIndex == thisSection.SlideIndex;

                var numberShapeLeft = GetNumberShapeLeft(i, sections, radius);

                var textShapeLeft = numberShapeLeft + NUMBER_SHAPE_WIDTH + NUMBER_SHAPE_MARGIN_LEFT;

                float endMarginLeft = SlideManager.Instance.SlideWidth - (SECTION_SLIDE_NUMBER_WIDTH + SECTION_NUMBERS_RIGHT);

                // The title width is whatever remains between the badge and the slide number
                // column. Titles near the middle of the half circle, whose badges sit furthest
                // right, get the narrowest boxes.
                double textShapeWidth = (endMarginLeft - textShapeLeft - TEXT_SHAPE_RIGHT_MARGIN);

                double textShapeTop = GetCircularNumberShapeTop(i, sections, radius);
                
                // The badge is a sectionHeight square whose top-left corner is the computed circle
                // point. Locking the aspect ratio keeps it round when resized.
                Shape circularNumberShape = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeOval, (float)numberShapeLeft, (float)textShapeTop, sectionHeight, sectionHeight);
                circularNumberShape.LockAspectRatio = MsoTriState.msoTrue;
                circularNumberShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");

                circularNumberShape.TextFrame.TextRange.Font.Bold = MsoTriState.msoTrue;
                // With section numbers turned off the badge is still drawn, only without text.
                if (agendaUpdater.IsShowSectionNumbersChecked)
                {
                    circularNumberShape.TextFrame.TextRange.Text = AgendaHelper.GetLevelNumber(sections, thisSection);
                }

                // The current section, or every section on the cover page, gets a badge filled in
                // the theme colour with white text. All other badges are white with text in the
                // theme colour.
                if (currentSection | isCoverPage)
                {
                    ConstantsPpt.Instance.ColorHelper.SetColor(circularNumberShape.Fill.ForeColor, agendaUpdater.PuColor);
                    ConstantsPpt.Instance.ColorHelper.SetColor(circularNumberShape.TextFrame.TextRange.Font.Color, new PuColor("#FFFFFF"));
                }
                else
                {
                    ConstantsPpt.Instance.ColorHelper.SetColor(circularNumberShape.Fill.ForeColor, new PuColor("#FFFFFF"));
                    ConstantsPpt.Instance.ColorHelper.SetColor(circularNumberShape.TextFrame.TextRange.Font.Color, agendaUpdater.PuColor);
                }

                circularNumberShape.Line.Weight = 2;
                ConstantsPpt.Instance.ColorHelper.SetColor(circularNumberShape.Line.ForeColor, agendaUpdater.PuColor);
                circularNumberShape.TextFrame.WordWrap = MsoTriState.msoFalse;
                // The badge, the title and the slide number all link to the section's slide
                // through a sub-address built from its SlideId and SlideIndex.
                circularNumberShape.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = $"{thisSection.SlideId},{thisSection.SlideIndex},{thisSection.SlideIndex}";

                // Text is shrunk to fit the fixed-height boxes only when HasManySections is true;
                // otherwise the font size is left alone.
                if (hasManySections)
                {
                    circularNumberShape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                }

                Shape textShape = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeRectangle, (float)textShapeLeft, (float)textShapeTop, (float)textShapeWidth, sectionHeight);
                textShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                textShape.TextFrame.TextRange.Text = thisSection.Title;
                textShape.TextFrame.TextRange.Paragraphs(1, -1).ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                textShape.Line.Visible = MsoTriState.msoFalse;
                textShape.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = $"{thisSection.SlideId},{thisSection.SlideIndex},{thisSection.SlideIndex}";

                ConstantsPpt.Instance.ColorHelper.SetColor(textShape.TextFrame.TextRange.Font.Color, new PuColor("#000000"));
                // Full transparency hides the fill, so only the black title text shows.
                textShape.Fill.Transparency = 1f;

                if (hasManySections)
                {
                    textShape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                }

                if (agendaUpdater.IsShowSlideNumbersChecked)
                {
                    Shape slideNumberShape = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeRectangle, endMarginLeft, (float)textShapeTop, SECTION_SLIDE_NUMBER_WIDTH, sectionHeight);
                    slideNumberShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                    slideNumberShape.TextFrame.WordWrap = MsoTriState.msoFalse;
                    slideNumberShape.TextFrame.TextRange.Text = thisSection.SlideIndex.ToString();
                    slideNumberShape.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = $"{thisSection.SlideId},{thisSection.SlideIndex},{thisSection.SlideIndex}";

                    ConstantsPpt.Instance.ColorHelper.SetColor(slideNumberShape.TextFrame.TextRange.Font.Color, new PuColor("#000000"));
                    slideNumberShape.Fill.Transparency = 1f;
                    slideNumberShape.Line.Visible = MsoTriState.msoFalse;

                    if (hasManySections)
                    {
                        slideNumberShape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                    }
                }
            }

            // Index -1, or -2 when there are many sections, becomes shifted index 0 in the
            // position helpers. That is the empty slot at angle -π/2 at the top of the circle, so
            // the arc is anchored half a row height in from that slot's corner.
            int sectionIndex = -1;
            if (HasManySections(sections))
            {
                sectionIndex = -2;
            }

            Shape arc = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeArc, (float)GetNumberShapeLeft(sectionIndex, sections, radius) + sectionHeight / 2, (float)GetCircularNumberShapeTop(sectionIndex, sections, radius) + sectionHeight / 2, (float)radius, (float)radius);
            arc.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
            arc.SetLineStraight();
            arc.Fill.Visible = MsoTriState.msoFalse;
            ConstantsPpt.Instance.ColorHelper.SetColor(arc.Line.ForeColor, agendaUpdater.PuColor);
            arc.Line.Weight = 2;

            // Worked example with three sections and no crowding: the fake count of 5 gives
            // pieAngle = 180·3/6 = 90 and shadow = 90. The arc's two adjustments then become
            // -45-30 = -75 and 45+30 = 75.
            var pieAngle = 180f * sections.Count / (GetFakeSectionsCount(sections) + 1) ;

            var shadow = 180f - pieAngle;

            arc.Adjustments[1] = - pieAngle / 2 - shadow / 3;
            arc.Adjustments[2] = pieAngle / 2 + shadow / 3;

            // Sent to the back so the badges and text boxes are drawn over the arc.
            arc.ZOrder(MsoZOrderCmd.msoSendToBack);
        }

        /// <summary>
        /// The diameter is the vertical span from the first row to the last:
        /// (n-1)·HeightAvailable/n. For example, four sections with HeightAvailable 400 give a
        /// diameter of 300 and a radius of 150. A single section gives a radius of 0.
        /// </summary>
        private double GetRadius(List<PuSectionViewModel> sections)
        {
            float tocTop = SectionTop;
            float tocBottom = SectionTop + (sections.Count - 1) * HeightAvailable / sections.Count;

            double diameter = tocBottom - tocTop;

            double radius = diameter / 2;

            return radius;
        }

        /// <summary>
        /// Returns the badge's x as radius·cos of its angle. Angles step by π/(fake-1) starting
        /// from -π/2. With three sections the denominator is 4, giving angles of -45°, 0° and 45°
        /// and lefts of about 0.71r, r and 0.71r.
        /// </summary>
        private double GetNumberShapeLeft(int sectionIndex, List<PuSectionViewModel> sections, double radius)
        {
            if (sections.Count == 1)
            {
                return DefaultLeftMargin;
            }

            sectionIndex = GetShiftedIndex(sections, sectionIndex);

            int fakeSectionsCount = GetFakeSectionsCount(sections);

            return DefaultLeftMargin + radius * Math.Cos(-Math.PI / 2 + (sectionIndex) * Math.PI / (fakeSectionsCount - 1));
        }

        /// <summary>
        /// Uses the same angle as GetNumberShapeLeft, mapped to y as SectionTop + radius·(1 + sin).
        /// In the three-section example this places the tops about 0.29r, r and 1.71r below
        /// SectionTop, tracing the right half of a circle whose top is at SectionTop.
        /// </summary>
        private double GetCircularNumberShapeTop(int sectionIndex, List<PuSectionViewModel> sections, double radius)
        {
            if (sections.Count == 1)
            {
                return SectionTop;
            }

            sectionIndex = GetShiftedIndex(sections, sectionIndex);

            int fakeSectionsCount = GetFakeSectionsCount(sections);

            return SectionTop + radius * (1 + Math.Sin(-Math.PI / 2 + (sectionIndex) * Math.PI / (fakeSectionsCount - 1)));
        }

        /// <summary>
        /// Shifts real indexes past the reserved end slots, by one normally or by two when there
        /// are many sections. As a result, index 0 of a real section never lands on the top slot.
        /// </summary>
        private int GetShiftedIndex(List<PuSectionViewModel> sections, int sectionIndex)
        {
            if (HasManySections(sections))
            {
                return sectionIndex + 2;
            }

            return sectionIndex + 1;
        }

        /// <summary>
        /// Counts the slots on the half circle including the reserved empty ones: two extra
        /// normally, four with many sections. This leaves one or two unused slots at each end.
        /// </summary>
        private int GetFakeSectionsCount(List<PuSectionViewModel> sections)
        {
            if (HasManySections(sections))
            {
                return sections.Count + 4;
            }

            return sections.Count + 2;
        }
    }
}
