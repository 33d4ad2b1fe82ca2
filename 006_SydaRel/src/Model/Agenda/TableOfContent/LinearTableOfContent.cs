/*
 * Draws a table of content as a staircase of rows. Each section's round number badge sits
 * MOVING_LEFT points further right than the previous one, the title box follows the badge, and the
 * slide number stays in a fixed right column. After the rows, a straight line in the theme colour
 * is drawn from the centre of the first badge to the centre of the last and sent behind them. Row
 * tops come from GetLinearNumberShapeTop, and GetNumberShapeLeft supplies the stepped x both for
 * the rows and for the line ends.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Agenda;
using System.Collections.Generic;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using PuCommon.Model.Helpers;

namespace SydaRel.Model.Agenda.TableOfContent
{
    class LinearTableOfContent : TableOfContentCreatorBase
    {
        /// <summary>
        /// Horizontal step between consecutive rows, in points.
        /// </summary>
        private const float MOVING_LEFT = 10;

        protected override void CreateTable(Slide slide, List<PuSectionViewModel> sections, PuSectionViewModel section, AgendaUpdater agendaUpdater, bool isCoverPage)
        {
            bool hasManySections = HasManySections(sections);

            var sectionHeight = GetCurrentSectionHeight(sections);

            // Holds the offset that moves the connecting line's ends to the badge centres. It
            // stays 0 until the last row sets it to sectionHeight, so after the loop it equals the
            // badge size for any non-empty list.
            float constantMove = 0;

            for (int i = 0; i < sections.Count; i++)
            {
                PuSectionViewModel thisSection = sections[i];
                
                bool currentSection = section.Id == thisSection.Id && section.SlideIndex == thisSection.SlideIndex;

                float leftMargin = GetNumberShapeLeft(i);

                float startMarginLeft = leftMargin + NUMBER_SHAPE_WIDTH + NUMBER_SHAPE_MARGIN_LEFT;
                float endMarginLeft = SlideManager.Instance.SlideWidth - (SECTION_SLIDE_NUMBER_WIDTH + SECTION_NUMBERS_RIGHT);
                // The title width shrinks by MOVING_LEFT on each lower row, because its start
                // moves right while the slide number column stays fixed.
                float widthAvailable = endMarginLeft - startMarginLeft - SLIDE_NUMBER_LEFT_MARGIN;

                var top = GetLinearNumberShapeTop(hasManySections, i, sections);

                if (i == sections.Count - 1)
                {
                    constantMove = sectionHeight;
                }

                if (agendaUpdater.IsShowSectionNumbersChecked)
                {
                    // The badge is a sectionHeight square oval locked to a circle. The current
                    // section, or every section on the cover page, gets a filled badge with white
                    // text; other rows get a white badge with text in the theme colour.
                    Shape numberShape = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeOval, leftMargin, top, sectionHeight, sectionHeight);
                    numberShape.LockAspectRatio = MsoTriState.msoTrue;
                    numberShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                    numberShape.TextFrame.TextRange.Font.Bold = MsoTriState.msoTrue;
                    numberShape.TextFrame.TextRange.Text = AgendaHelper.GetLevelNumber(sections, thisSection);
                    numberShape.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = $"{thisSection.SlideId},{thisSection.SlideIndex},{thisSection.SlideIndex}";

                    if (currentSection | isCoverPage)
                    {
                        ConstantsPpt.Instance.ColorHelper.SetColor(numberShape.Fill.ForeColor, agendaUpdater.PuColor);
                        ConstantsPpt.Instance.ColorHelper.SetColor(numberShape.TextFrame.TextRange.Font.Color, new PuCommon.Model.PuColor("#FFFFFF"));
                    }
                    else
                    {
                        ConstantsPpt.Instance.ColorHelper.SetColor(numberShape.Fill.ForeColor, new PuCommon.Model.PuColor("#FFFFFF"));
                        ConstantsPpt.Instance.ColorHelper.SetColor(numberShape.TextFrame.TextRange.Font.Color, agendaUpdater.PuColor);
                    }

                    numberShape.Line.Weight = 2;
                    ConstantsPpt.Instance.ColorHelper.SetColor(numberShape.Line.ForeColor, agendaUpdater.PuColor);
                    numberShape.TextFrame.WordWrap = MsoTriState.msoFalse;

                    if (hasManySections)
                    {
                        numberShape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                    }
                }

                // The title box is drawn even when numbers are hidden and still starts after the
                // badge's slot, so the staircase indent remains.
                Shape textShape = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeRectangle, startMarginLeft, top, widthAvailable, sectionHeight);
                textShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                textShape.TextFrame.TextRange.Text = thisSection.Title;
                textShape.TextFrame.TextRange.Paragraphs(1, -1).ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                textShape.Line.Visible = MsoTriState.msoFalse;
                textShape.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = $"{thisSection.SlideId},{thisSection.SlideIndex},{thisSection.SlideIndex}";

                ConstantsPpt.Instance.ColorHelper.SetColor(textShape.TextFrame.TextRange.Font.Color, new PuCommon.Model.PuColor("#000000"));
                // Full transparency leaves only the black title text visible.
                textShape.Fill.Transparency = 1f;

                if (hasManySections)
                {
                    textShape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                }

                if (agendaUpdater.IsShowSlideNumbersChecked)
                {
                    Shape slideNumberShape = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeRectangle, endMarginLeft, top, SECTION_SLIDE_NUMBER_WIDTH, sectionHeight);
                    slideNumberShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                    slideNumberShape.TextFrame.WordWrap = MsoTriState.msoFalse;
                    slideNumberShape.TextFrame.TextRange.Text = thisSection.SlideIndex.ToString(); ;
                    // The badge, the title and the slide number all link to the section's slide.
                    slideNumberShape.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = $"{thisSection.SlideId},{thisSection.SlideIndex},{thisSection.SlideIndex}";

                    ConstantsPpt.Instance.ColorHelper.SetColor(slideNumberShape.TextFrame.TextRange.Font.Color, new PuCommon.Model.PuColor("#000000"));
                    slideNumberShape.Fill.Transparency = 1f;
                    slideNumberShape.Line.Visible = MsoTriState.msoFalse;

                    if (hasManySections)
                    {
                        slideNumberShape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                    }
                }
            }

            // The line ends are the badges' top-left corners moved by half a badge, which puts
            // them at the badge centres. With sectionHeight 40 and DefaultLeftMargin L, the line
            // starts at x = L + 20 and ends at L + 10·(n-1) + 20.
            float firstNumberShapeLeft = GetNumberShapeLeft(0);
            float lastNumberShapeLeft = GetNumberShapeLeft(sections.Count -1 );
            float firstNumberShapeTop = GetLinearNumberShapeTop(hasManySections, 0, sections);
            float lastectionNumberShapeTop = GetLinearNumberShapeTop(hasManySections, sections.Count - 1, sections);

            Shape link = SlideManager.Instance.AddLine(slide, firstNumberShapeLeft + constantMove / 2, firstNumberShapeTop + constantMove / 2, lastNumberShapeLeft + constantMove / 2, lastectionNumberShapeTop + constantMove / 2);
            link.Line.Weight = 2;
            link.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
            ConstantsPpt.Instance.ColorHelper.SetColor(link.Line.ForeColor, agendaUpdater.PuColor);
            // Sending the line to the back lets the badges cover the parts of it that pass through
            // them.
            link.ZOrder(MsoZOrderCmd.msoSendToBack);
        }

        /// <summary>
        /// Returns the stepped x for a row: for example, row 3 starts 30 points right of
        /// DefaultLeftMargin.
        /// </summary>
        private float GetNumberShapeLeft(int sectionIndex)
        {
            return DefaultLeftMargin + sectionIndex * MOVING_LEFT;
        }
    }
}
