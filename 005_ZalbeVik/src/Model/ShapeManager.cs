/*
 * Resets an Office shape to a plain look: unwrapped, regular black centered text anchored in the
 * middle, no auto-size, and a solid 0.25-point black outline.
 */
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuOfficeComWrapper.Office;

namespace ZalbeVik.Model
{
    internal static class ShapeManager
    {
        internal static void SetDefaultValues(IOfficeShape shape)
        {
            shape.WordWrap = MsoTriState.msoFalse;
            shape.FontBold = MsoTriState.msoFalse;
            shape.FontItalic = MsoTriState.msoFalse;
            shape.FontUnderlineStyle = MsoTextUnderlineType.msoNoUnderline;
            shape.FontFillForeColor = ColorHelper.BlackColor;
            shape.ParagraphFormatAlignment2 = MsoParagraphAlignment.msoAlignCenter;
            shape.AutoSize = MsoAutoSize.msoAutoSizeNone;
            shape.HorizontalAnchor2 = MsoHorizontalAnchor.msoAnchorCenter;
            shape.VerticalAnchor2 = MsoVerticalAnchor.msoAnchorMiddle;
            shape.LineDashStyle = MsoLineDashStyle.msoLineSolid;
            shape.LineForeColor = ColorHelper.BlackColor;
            shape.LineWeight = 0.25f;
            // The fill is made solid, and the shape's effects are then cleared to finish the plain
            // look.
            shape.FillSolid();

            shape.RemoveShapeEffects();
        }
    }
}
