/*
 * Draws a table of content as a vertical list with one row per section: an optional number badge,
 * an indented title box and an optional slide number box, each linked to the section's slide.
 * Column positions are derived once from the slide width, rows are placed by
 * GetLinearNumberShapeTop, and each row is indented by its section's Level.
 * AgendaTableOfContentType picks the look. TableOfContent1 uses square badges and paints a
 * full-width bar behind the current section, TableOfContent2 uses round badges, and other types
 * throw when section numbers are shown.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using PuColor = ZaltaVan.Model.PuColor;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Managers;
using SydaRel.ViewModels.Agenda;
using System;
using System.Collections.Generic;
using System.Drawing;
using Application = Microsoft.Office.Interop.PowerPoint.Application;
using SydaRel.Model.Helpers;
using PuCommon.Model;

namespace SydaRel.Model.Agenda.TableOfContent
{
    class ClassicTableOfContent : TableOfContentCreatorBase
    {
        protected override void CreateTable(Slide slide, List<PuSectionViewModel> sections, PuSectionViewModel section, AgendaUpdater agendaUpdater, bool isCoverPage)
        {
            bool hasManySections = HasManySections(sections);

            // The margins are 8% of the slide width. On a 960-point slide the badge column starts
            // at 76.8, and the slide number column starts at 960 - 76.8 - SECTION_NUMBERS_RIGHT.
            float sectionNumberLeft = SlideManager.Instance.SlideWidth * 8 / 100;
            float leftMargin = sectionNumberLeft + NUMBER_SHAPE_WIDTH + NUMBER_SHAPE_MARGIN_LEFT;
            float endMarginLeft = SlideManager.Instance.SlideWidth - sectionNumberLeft - SECTION_NUMBERS_RIGHT;
            // The title width is what remains between the badge column and the slide number
            // column, minus a right gap.
            float widthAvailable = endMarginLeft - leftMargin - TEXT_SHAPE_RIGHT_MARGIN;

            var sectionHeight = GetCurrentSectionHeight(sections);

            for (int i = 0; i < sections.Count; i++)
            {
                PuSectionViewModel thisSection = sections[i];
                var currentSection = section.Id == thisSection.Id && section.SlideIndex == thisSection.SlideIndex;

                // Each nesting level indents the row by SECTION_LEVEL_MARGIN. The title box
                // shrinks by the same amount, so its right edge stays aligned across all levels.
                float levelLeftMargin = SECTION_LEVEL_MARGIN * thisSection.Level;

                float top = GetLinearNumberShapeTop(hasManySections, i, sections);

                // Only TableOfContent1 highlights the current row with a bar behind it. With
                // numbers shown, the width terms sum so the bar runs from the indented badge to
                // endMarginLeft + SECTION_SLIDE_NUMBER_WIDTH, the right edge of the slide number
                // box.
                if (currentSection && agendaUpdater.AgendaTableOfContentType == AgendaTableOfContentType.TableOfContent1)
                {
                    var left = sectionNumberLeft + levelLeftMargin;
                    var width = NUMBER_SHAPE_WIDTH + NUMBER_SHAPE_MARGIN_LEFT + widthAvailable - levelLeftMargin + TEXT_SHAPE_RIGHT_MARGIN + SECTION_SLIDE_NUMBER_WIDTH;
                    
                    // Without section numbers, the bar starts at the title column instead and ends
                    // at endMarginLeft + 2·TEXT_SHAPE_RIGHT_MARGIN.
                    if (!agendaUpdater.IsShowSectionNumbersChecked)
                    {
                        left = leftMargin + levelLeftMargin;
                        width = TEXT_SHAPE_RIGHT_MARGIN + widthAvailable - levelLeftMargin + TEXT_SHAPE_RIGHT_MARGIN + TEXT_SHAPE_RIGHT_MARGIN;
                    }

                    Shape currentSectionShape = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeRectangle, left, top, width, sectionHeight);
                    currentSectionShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                    currentSectionShape.Line.Visible = MsoTriState.msoFalse;
                    ConstantsPpt.Instance.ColorHelper.SetColor(currentSectionShape.Fill.ForeColor, agendaUpdater.PuColor);

                    if (hasManySections)
                    {
                        currentSectionShape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                    }

                    // Sent to the back so the badge, title and slide number drawn later in this
                    // row sit on top of the bar.
                    currentSectionShape.ZOrder(MsoZOrderCmd.msoSendToBack);
                }

                if (agendaUpdater.IsShowSectionNumbersChecked)
                {
                    Shape numberShape;
                    // The badge shape depends on the design: a NUMBER_SHAPE_WIDTH-wide rectangle
                    // for TableOfContent1, or a sectionHeight circle with a locked aspect ratio
                    // for TableOfContent2. Any other type throws, but only on this path, so those
                    // designs still draw titles when section numbers are hidden.
                    switch (agendaUpdater.AgendaTableOfContentType)
                    {
                        case AgendaTableOfContentType.TableOfContent1:
                            numberShape = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeRectangle, sectionNumberLeft + levelLeftMargin, top, NUMBER_SHAPE_WIDTH, sectionHeight);
                            break;
                        case AgendaTableOfContentType.TableOfContent2:
                            numberShape = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeOval, sectionNumberLeft + levelLeftMargin, top, sectionHeight, sectionHeight);
                            numberShape.LockAspectRatio = MsoTriState.msoTrue;
                            break;
                        case AgendaTableOfContentType.None:
                        case AgendaTableOfContentType.TableOfContent4:
                        default:
                            {
                                throw new Exception("Agenda table of content design is not recognized");
                            }
                    }

                    numberShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                    numberShape.TextFrame.TextRange.Font.Bold = MsoTriState.msoTrue;
                    numberShape.TextFrame.TextRange.Text = AgendaHelper.GetLevelNumber(sections, thisSection);
                    numberShape.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = $"{thisSection.SlideId},{thisSection.SlideIndex},{thisSection.SlideIndex}";

                    // The current section, or every section on the cover page, gets a
                    // theme-coloured badge with white text. Other badges get a light grey fill and
                    // keep the default text colour.
                    if (currentSection | isCoverPage)
                    {
                        ConstantsPpt.Instance.ColorHelper.SetColor(numberShape.Fill.ForeColor, agendaUpdater.PuColor);
                        numberShape.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Color.White);
                    }
                    else
                    {
                        numberShape.Fill.ForeColor.RGB = ColorHelper.GetColor(217, 217, 217);
                    }

                    numberShape.Line.Visible = MsoTriState.msoFalse;
                    numberShape.TextFrame.WordWrap = MsoTriState.msoFalse;

                    if (hasManySections)
                    {
                        numberShape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                    }
                }

                // The title box starts after the badge column even when numbers are hidden, so
                // titles line up in the same column either way.
                Shape textShape = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeRectangle, leftMargin + levelLeftMargin, top, widthAvailable - levelLeftMargin, sectionHeight);
                textShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                textShape.TextFrame.TextRange.Text = thisSection.Title;
                textShape.TextFrame.TextRange.Paragraphs(1, -1).ParagraphFormat.Alignment = PpParagraphAlignment.ppAlignLeft;
                textShape.Line.Visible = MsoTriState.msoFalse;
                textShape.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = $"{thisSection.SlideId},{thisSection.SlideIndex},{thisSection.SlideIndex}";

                // On the current TableOfContent1 row the title box is filled in the theme colour
                // with white text, matching the bar behind it. All other rows get black text on a
                // transparent fill.
                if (currentSection && agendaUpdater.AgendaTableOfContentType == AgendaTableOfContentType.TableOfContent1)
                {
                    ConstantsPpt.Instance.ColorHelper.SetColor(textShape.Fill.ForeColor, agendaUpdater.PuColor);
                    textShape.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Color.White);
                }
                else
                {
                    ConstantsPpt.Instance.ColorHelper.SetColor(textShape.TextFrame.TextRange.Font.Color, new PuColor("#000000"));
                    textShape.Fill.Transparency = 1f;
                }

                if (hasManySections)
                {
                    textShape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                }

                if (agendaUpdater.IsShowSlideNumbersChecked)
                {
                    Shape slideNumberShape = SlideManager.Instance.AddShape(slide, MsoAutoShapeType.msoShapeRectangle, endMarginLeft, top, SECTION_SLIDE_NUMBER_WIDTH, sectionHeight);
                    slideNumberShape.Tags.Add("POWER_USER_AGENDA_SHAPE_NAME", "POWER_USER_AGENDA_SHAPE_NAME");
                    slideNumberShape.TextFrame.WordWrap = MsoTriState.msoFalse;
                    slideNumberShape.TextFrame.TextRange.Text = thisSection.SlideIndex.ToString();

                    // On the highlighted row the slide number is filled with white text and gets
                    // no hyperlink, because the link is set only in the else branch. Other rows
                    // link to the section's slide with black text on a transparent fill.
                    if (currentSection && agendaUpdater.AgendaTableOfContentType == AgendaTableOfContentType.TableOfContent1)
                    {
                        ConstantsPpt.Instance.ColorHelper.SetColor(slideNumberShape.Fill.ForeColor, agendaUpdater.PuColor);
                        slideNumberShape.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Color.White);
                    }
                    else
                    {
                        slideNumberShape.ActionSettings[PpMouseActivation.ppMouseClick].Hyperlink.SubAddress = $"{thisSection.SlideId},{thisSection.SlideIndex},{thisSection.SlideIndex}";
                        slideNumberShape.TextFrame.TextRange.Font.Color.RGB = ColorHelper.GetColor(Color.Black);
                        slideNumberShape.Fill.Transparency = 1f;
                    }

                    slideNumberShape.Line.Visible = MsoTriState.msoFalse;

                    if (hasManySections)
                    {
                        slideNumberShape.TextFrame2.AutoSize = MsoAutoSize.msoAutoSizeTextToFitShape;
                    }
                }
            }
        }
    }
}
