/*
 * Builds the default breadcrumb design as an AgendaMultiShapeDesign of three lists. The first two
 * lists each hold one rectangle text-shape design, and the third list is empty.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Agenda.Designer;
using System.Collections.Generic;

namespace SydaRel.Model.Agenda.Designer.Builders
{
    /// <summary>
    /// Unlike the table-of-contents builders, this builder takes no slide size or colors, so every
    /// color, size and margin here is fixed.
    /// </summary>
    internal static class BreadcrumbDesignBuilder
    {
        /// <summary>
        /// The two entries differ only in text color: black #000000 in the first and gray #A6A6A6
        /// in the second. The third list is created empty with capacity 0, so it supplies no design
        /// for that position. Each entry starts at 0,0 with height 20 and width 0. It uses
        /// shape-to-fit-text autosize, which in PowerPoint resizes a shape around its text, so the
        /// zero width is only a starting value. Word wrap is off, keeping each breadcrumb on one
        /// line, and CanChangeZOrderPosition is false.
        /// </summary>
        public static AgendaMultiShapeDesign CreateDefaultDesign()
            => new AgendaMultiShapeDesign(
                new List<AgendaShapeDesign>(1)
                {
                    new AgendaShapeDesign()
                    {
                        // Size
                        CanManageSize = true,

                        // Placement
                        AutoShapeType = MsoAutoShapeType.msoShapeRectangle,

                        // Texte
                        TextFrameWordWrap = MsoTriState.msoFalse,
                        TextFrameTextRangeFontBold = MsoTriState.msoFalse,
                        TextFrameTextRangeFontColorHexa = "#000000",
                        TextFrameTextRangeParagraphs1ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft,
                        TextFrameTextRangeFontSize = 12,

                        // Arrière-plan
                        FillTransparency = 1,

                        // Contour
                        LineVisible = MsoTriState.msoFalse,

                        // Autres
                        TextFrameMarginLeft = 7.08f,
                        TextFrameMarginRight = 7.08f,
                        TextFrameMarginBottom = 0,
                        TextFrameMarginTop = 0,

                        Width = 0,
                        Height = 20,
                        Left = 0,
                        Top = 0,

                        TextFrame2AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText,

                        CanChangeZOrderPosition = false,

                        TextFrameTextRangeParagraphFormatSpaceWithin = 1,
                        TextFrameTextRangeParagraphFormatSpaceBefore = 0
                    },
                },
                new List<AgendaShapeDesign>(1)
                {
                    new AgendaShapeDesign()
                    {
                        // Size
                        CanManageSize = true,

                        // Placement
                        AutoShapeType = MsoAutoShapeType.msoShapeRectangle,

                        // Texte
                        TextFrameWordWrap = MsoTriState.msoFalse,
                        TextFrameTextRangeFontBold = MsoTriState.msoFalse,
                        TextFrameTextRangeFontColorHexa = "#A6A6A6",
                        TextFrameTextRangeParagraphs1ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft,
                        TextFrameTextRangeFontSize = 12,

                        // Arrière-plan
                        FillTransparency = 1,

                        // Contour
                        LineVisible = MsoTriState.msoFalse,

                        // Autres
                        TextFrameMarginLeft = 7.08f,
                        TextFrameMarginRight = 7.08f,
                        TextFrameMarginBottom = 0,
                        TextFrameMarginTop = 0,

                        Width = 0,
                        Height = 20,
                        Left = 0,
                        Top = 0,

                        TextFrame2AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText,

                        CanChangeZOrderPosition = false,

                        TextFrameTextRangeParagraphFormatSpaceWithin = 1,
                        TextFrameTextRangeParagraphFormatSpaceBefore = 0
                    },
                },
                new List<AgendaShapeDesign>(0)
            );
    }
}
