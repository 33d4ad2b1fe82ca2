/*
 * Builds the default design for the first table-of-contents agenda layout from the slide size and
 * two colors. Only the title is a single shape positioned as fractions of the slide. Section
 * titles, backs, numbers and slide indexes are each an AgendaMultiShapeDesign made of three
 * one-element design lists, whose entries differ only in colors and visibility. CreateDefault
 * passes the slide size and the five parts to the AgendaTableOfContent1Design constructor in a
 * fixed order.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Agenda.Designer;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using System.Collections.Generic;
using System.Windows;

namespace SydaRel.Model.Agenda.Designer.Builders
{
    internal static class AgendaTableOfContent1DesignBuilder
    {
        /// <summary>
        /// All three section-title entries share this value, so changing it changes every
        /// section-title variant equally.
        /// </summary>
        private const int SECTION_TITLE_HORIZONTAL_MARGIN = 15;

        /// <summary>
        /// color1 colors the title, the section-title text, the back text and the slide index.
        /// color2 fills the first back entry and is passed to CreateNumber as its textColor, where
        /// it becomes the number fill.
        /// </summary>
        public static AgendaTableOfContent1Design CreateDefault(Size slideSize, PuColor color1, PuColor color2)
            => new AgendaTableOfContent1Design(slideSize,
                                                CreateTitle(slideSize, color1),
                                                CreateSectionTitle(color1),
                                                CreateBack(color1, color2),
                                                CreateNumber(color2),
                                                CreateSlideIndex(color1));

        /// <summary>
        /// Only the title gets absolute geometry. On a 960 by 540 slide it sits at Left 76.8, Top
        /// 54 with Width 768, and its height stays a fixed 30 points whatever the slide size.
        /// </summary>
        private static AgendaShapeDesign CreateTitle(Size slideSize, PuColor textColor)
        {
            return new AgendaShapeDesign()
            {
                NeedsApplyToAll = true,
                CanManagePosition = true,
                CanManageSize = true,
                Left = (float)slideSize.Width * 8.0f / 100.0f,
                Top = (float)slideSize.Height * 10.0f / 100.0f,
                Width = (float)slideSize.Width * 80.0f / 100.0f,
                Height = 30,
                Rotation = 0.0f,
                TextFrameTextRangeFontSize = 32,
                TextFrameTextRangeFontColorHexa = textColor.ToString(),
                TextFrameTextRangeParagraphs1ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft,
                FillVisible = MsoTriState.msoFalse,
                FillTransparency = 1,
                LineVisible = MsoTriState.msoFalse
            };
        }

        /// <summary>
        /// The first entry uses white text and the second and third use textColor. All three keep
        /// fill and outline hidden and use the same 7-point left text margin.
        /// </summary>
        private static AgendaMultiShapeDesign CreateSectionTitle(PuColor textColor)
        {
            return new AgendaMultiShapeDesign(
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameMarginLeft = 7.0f,
                    TextFrameTextRangeFontColorHexa = "#FFFFFF" ,
                    TextFrameTextRangeParagraphs1ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft,
                    FillVisible = MsoTriState.msoFalse,
                    LineVisible = MsoTriState.msoFalse,
                    HorizontalMargin = SECTION_TITLE_HORIZONTAL_MARGIN
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameMarginLeft = 7.0f,
                    TextFrameTextRangeFontColorHexa = textColor.ToString(),
                    TextFrameTextRangeParagraphs1ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft,
                    FillVisible = MsoTriState.msoFalse,
                    LineVisible = MsoTriState.msoFalse,
                    HorizontalMargin = SECTION_TITLE_HORIZONTAL_MARGIN
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameMarginLeft = 7.0f,
                    TextFrameTextRangeFontColorHexa = textColor.ToString() ,
                    TextFrameTextRangeParagraphs1ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft,
                    FillVisible = MsoTriState.msoFalse,
                    LineVisible = MsoTriState.msoFalse,
                    HorizontalMargin = SECTION_TITLE_HORIZONTAL_MARGIN
                }}
            );
        }

        /// <summary>
        /// Only the first entry is visible, filled with color2 and with color1 text. The second and
        /// third entries are hidden, so those variants show no back shape. Every entry asks to be
        /// sent to the back.
        /// </summary>
        private static AgendaMultiShapeDesign CreateBack(PuColor color1, PuColor color2)
        {
            return new AgendaMultiShapeDesign(
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameTextRangeFontColorHexa = color1.ToString() ,
                    FillForeColorHexa = color2.ToString(),
                    LineVisible = MsoTriState.msoFalse,
                    ShouldSendToBack = true
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    // Visible is off for the whole shape here, rather than just its fill or
                    // outline.
                    Visible = MsoTriState.msoFalse,
                    ShouldSendToBack = true
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    Visible = MsoTriState.msoFalse,
                    ShouldSendToBack = true
                }}
            );
        }

        /// <summary>
        /// Despite its parameter name, textColor receives color2 here and is used as the fill,
        /// while the text stays bold white. The second entry swaps the fill for light gray #D9D9D9;
        /// the first and third entries are identical.
        /// </summary>
        private static AgendaMultiShapeDesign CreateNumber(PuColor textColor)
        {
            return new AgendaMultiShapeDesign(
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    // Word wrap is off, so the number text stays on one line.
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontBold = MsoTriState.msoTrue,
                    TextFrameTextRangeFontColorHexa = "#FFFFFF",
                    FillForeColorHexa = textColor.ToString(),
                    LineVisible = MsoTriState.msoFalse,
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontBold = MsoTriState.msoTrue,
                    TextFrameTextRangeFontColorHexa = "#FFFFFF",
                    FillForeColorHexa = "#D9D9D9",
                    LineVisible = MsoTriState.msoFalse,
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontBold = MsoTriState.msoTrue,
                    TextFrameTextRangeFontColorHexa = "#FFFFFF",
                    FillForeColorHexa = textColor.ToString(),
                    LineVisible = MsoTriState.msoFalse,
                }}
            );
        }

        /// <summary>
        /// As with the section titles, the first entry has white text and the other two use
        /// textColor. Only the second and third entries also set FillTransparency to 1.
        /// </summary>
        private static AgendaMultiShapeDesign CreateSlideIndex(PuColor textColor)
        {
            return new AgendaMultiShapeDesign(
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontColorHexa = "#FFFFFF",
                    FillVisible = MsoTriState.msoFalse,
                    LineVisible = MsoTriState.msoFalse
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontColorHexa = textColor.ToString(),
                    FillVisible = MsoTriState.msoFalse,
                    FillTransparency = 1,
                    LineVisible = MsoTriState.msoFalse
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontColorHexa = textColor.ToString(),
                    FillVisible = MsoTriState.msoFalse,
                    FillTransparency = 1,
                    LineVisible = MsoTriState.msoFalse
                }}
            );
        }
    }
}
