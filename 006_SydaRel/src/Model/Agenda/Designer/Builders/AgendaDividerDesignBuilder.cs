/*
 * Builds the default design for an agenda divider slide: a title shape and a number shape. Both
 * are placed as fractions of the slide size and colored from the two colors passed in.
 * CreateDefault only combines the two public factories, which can also be called on their own.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Agenda.Designer;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using System.Windows;

namespace SydaRel.Model.Agenda.Designer.Builders
{
    internal static class AgendaDividerDesignBuilder
    {
        public static AgendaDividerDesign CreateDefault(Size slideSize, PuColor textColor, PuColor accentColor)
            => new AgendaDividerDesign(CreateTitle(slideSize, textColor), CreateNumber(slideSize, accentColor));

        /// <summary>
        /// The title runs from 25% of the slide width to 20 points short of the right edge and
        /// starts at 40% of the height. On a 960 by 540 slide that gives Left 240, Top 216, Width
        /// 700 (ending at 940) and Height 108.
        /// </summary>
        public static AgendaShapeDesign CreateTitle(Size slideSize, PuColor textColor)
        {
            return new AgendaShapeDesign()
            {
                NeedsApplyToAll = true,
                CanManagePosition = true,
                CanManageSize = true,
                Left = (float)slideSize.Width * 25.0f / 100.0f,
                Top = (float)slideSize.Height * 40.0f / 100.0f,
                Width = (float)slideSize.Width * 75.0f / 100.0f - 20.0f,
                Height = (float)slideSize.Height * 20.0f / 100.0f,
                TextFrame2AutoSize = MsoAutoSize.msoAutoSizeShapeToFitText,
                TextFrameVerticalAnchor = MsoVerticalAnchor.msoAnchorTop,
                TextFrameTextRangeFontSize = 30,
                TextFrameTextRangeParagraphs1ParagraphFormatAlignment = PpParagraphAlignment.ppAlignLeft,
                TextFrameTextRangeFontColorHexa = textColor.ToString(),
                FillVisible = MsoTriState.msoFalse,
                FillTransparency = 1,
                LineVisible = MsoTriState.msoFalse,
            };
        }

        /// <summary>
        /// Width and height both come from the slide height, so the number box is square. On a 960
        /// by 540 slide it is 81 by 81 at Left 115.2, Top 216, and ends at 196.2, left of the
        /// title's 240.
        /// </summary>
        public static AgendaShapeDesign CreateNumber(Size slideSize, PuColor accentColor)
        {
            return new AgendaShapeDesign()
            {
                NeedsApplyToAll = true,
                CanManagePosition = true,
                CanManageSize = true,
                Left = (float)slideSize.Width * 12.0f / 100.0f,
                Top = (float)slideSize.Height * 40.0f / 100.0f,
                Width = (float)slideSize.Height * 15.0f / 100.0f,
                Height = (float)slideSize.Height * 15.0f / 100.0f,
                TextFrameTextRangeFontColorHexa = "#FFFFFF",
                TextFrameTextRangeFontSize = 30,
                TextFrameWordWrap = MsoTriState.msoFalse,
                TextFrameHorizontalAnchor = MsoHorizontalAnchor.msoAnchorCenter,
                FillForeColorHexa = accentColor.ToString(),
                LineVisible = MsoTriState.msoFalse,

            };
        }
    }
}
