/*
 * Builds the default design for the third table-of-contents agenda layout from the slide size and
 * two colors. It has the same structure as the first layout's builder: a positioned title plus
 * three-entry multi-shape designs for section titles, numbers and slide indexes. It has no back
 * shapes and instead adds a single line shape placed behind the others. CreateDefault passes the
 * parts to the AgendaTableOfContent3Design constructor in the order title, section title, number,
 * slide index, line.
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
    internal static class AgendaTableOfContent3DesignBuilder
    {
        /// <summary>
        /// This has the same value as in the other table-of-contents builders but is declared
        /// separately, so each one must be changed on its own.
        /// </summary>
        private const int SECTION_TITLE_HORIZONTAL_MARGIN = 15;

        /// <summary>
        /// color1 colors the title, the section titles, the slide indexes and the line text. color2
        /// is the number color and the line's outline color.
        /// </summary>
        public static AgendaTableOfContent3Design CreateDefault(Size slideSize, PuColor color1, PuColor color2)
            => new AgendaTableOfContent3Design(slideSize,
                                                CreateTitle(slideSize, color1),
                                                CreateSectionTitle(color1),
                                                CreateNumber(color2),
                                                CreateSlideIndex(color1),
                                                CreateLine(color1, color2));

        /// <summary>
        /// The geometry matches the first layout's title: on a 960 by 540 slide, Left 76.8, Top 54
        /// and Width 768, with a fixed 30-point height.
        /// </summary>
        private static AgendaShapeDesign CreateTitle(Size slideSize, PuColor color)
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
                TextFrameTextRangeFontColorHexa = color.ToString(),
                TextFrameTextRangeParagraphs1ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft,
                FillVisible = MsoTriState.msoFalse,
                FillTransparency = 1,
                LineVisible = MsoTriState.msoFalse
            };
        }

        /// <summary>
        /// All three entries are identical, so section titles look the same in every variant.
        /// Unlike the first layout, each entry also sets FillTransparency to 1.
        /// </summary>
        private static AgendaMultiShapeDesign CreateSectionTitle(PuColor color)
        {
            return new AgendaMultiShapeDesign(
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameMarginLeft = 7.0f,
                    TextFrameTextRangeFontColorHexa = color.ToString() ,
                    TextFrameTextRangeParagraphs1ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft,
                    FillVisible = MsoTriState.msoFalse,
                    FillTransparency = 1,
                    LineVisible = MsoTriState.msoFalse,
                    HorizontalMargin = SECTION_TITLE_HORIZONTAL_MARGIN
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameMarginLeft = 7.0f,
                    TextFrameTextRangeFontColorHexa = color.ToString() ,
                    TextFrameTextRangeParagraphs1ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft,
                    FillVisible = MsoTriState.msoFalse,
                    FillTransparency = 1,
                    LineVisible = MsoTriState.msoFalse,
                    HorizontalMargin = SECTION_TITLE_HORIZONTAL_MARGIN
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameMarginLeft = 7.0f,
                    TextFrameTextRangeFontColorHexa = color.ToString() ,
                    TextFrameTextRangeParagraphs1ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft,
                    FillVisible = MsoTriState.msoFalse,
                    FillTransparency = 1,
                    LineVisible = MsoTriState.msoFalse,
                    HorizontalMargin = SECTION_TITLE_HORIZONTAL_MARGIN
                }}
            );
        }

        /// <summary>
        /// Each entry is an oval with a 2-point outline in color. The first and third have bold
        /// white text on a color fill, and the second inverts this. LockAspectRatio is off here,
        /// whereas the fourth layout's ovals lock it.
        /// </summary>
        private static AgendaMultiShapeDesign CreateNumber(PuColor color)
        {
            return new AgendaMultiShapeDesign(
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    // AutoShapeType is set explicitly here, while the first layout's number
                    // entries leave it unset.
                    AutoShapeType = MsoAutoShapeType.msoShapeOval,
                    LockAspectRatio = MsoTriState.msoFalse,
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontBold = MsoTriState.msoTrue,
                    TextFrameTextRangeFontColorHexa = "#FFFFFF",
                    FillForeColorHexa = color.ToString(),
                    LineWeight = 2,
                    LineForeColorHexa = color.ToString()
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    // This is the inverted variant: colored text on a white fill, with the same
                    // outline.
                    AutoShapeType = MsoAutoShapeType.msoShapeOval,
                    LockAspectRatio = MsoTriState.msoFalse,
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontBold = MsoTriState.msoTrue,
                    TextFrameTextRangeFontColorHexa = color.ToString(),
                    FillForeColorHexa = "#FFFFFF",
                    LineWeight = 2,
                    LineForeColorHexa = color.ToString()
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    AutoShapeType = MsoAutoShapeType.msoShapeOval,
                    LockAspectRatio = MsoTriState.msoFalse,
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontBold = MsoTriState.msoTrue,
                    TextFrameTextRangeFontColorHexa = "#FFFFFF",
                    FillForeColorHexa = color.ToString(),
                    LineWeight = 2,
                    LineForeColorHexa = color.ToString()
                }}
            );
        }

        /// <summary>
        /// The three entries are identical, so slide indexes do not change between variants.
        /// </summary>
        private static AgendaMultiShapeDesign CreateSlideIndex(PuColor color)
        {
            return new AgendaMultiShapeDesign(
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontColorHexa = color.ToString(),
                    FillVisible = MsoTriState.msoFalse,
                    FillTransparency = 1,
                    LineVisible = MsoTriState.msoFalse
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontColorHexa = color.ToString(),
                    FillVisible = MsoTriState.msoFalse,
                    FillTransparency = 1,
                    LineVisible = MsoTriState.msoFalse
                }},
                new List<AgendaShapeDesign>(1) { new AgendaShapeDesign()
                {
                    TextFrameWordWrap = MsoTriState.msoFalse,
                    TextFrameTextRangeFontColorHexa = color.ToString(),
                    FillVisible = MsoTriState.msoFalse,
                    FillTransparency = 1,
                    LineVisible = MsoTriState.msoFalse
                }}
            );
        }

        /// <summary>
        /// This is a single design rather than a multi-shape one. Its outline is color2 at 2
        /// points, its fill is hidden, and it is sent behind the other shapes.
        /// </summary>
        private static AgendaShapeDesign CreateLine(PuColor color1, PuColor color2)
        {
            return new AgendaShapeDesign()
            {
                TextFrameTextRangeFontColorHexa = color1.ToString(),
                FillVisible = MsoTriState.msoFalse,
                LineWeight = 2,
                LineForeColorHexa = color2.ToString(),
                ShouldSendToBack = true
            };
        }
    }
}
