/*
 * Background divider whose hook turns the full-slide rectangle into a 45-degree gradient. The
 * gradient runs from a sub-colour of the chosen colour to the colour itself, and a white diagonal
 * line is added in the top-right corner.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Helpers;
using SydaRel.Model.Managers;
using PuCommon.Model;
using ZaltaVan.Model;

namespace SydaRel.Model.Agenda.Dividers
{
    internal class Divider3 : BackgroundDivider
    {
        protected override void BackShapeUpdates(CustomLayout customLayout, PuColor puColor, Shape backShape, float slideWidth)
        {
            // The gradient fill is set up before its stops are edited below.
            backShape.Fill.OneColorGradient(MsoGradientStyle.msoGradientDiagonalUp, 1, 1);
            backShape.Fill.GradientAngle = 45;
            ((ZaltaVan.Model.Helpers.OfficeColorHelper)ConstantsPpt.Instance.ColorHelper).SetColor(backShape.Fill.GradientStops[1].Color, ColorHelper.GetSubColor(puColor, 0.4f));
            backShape.Fill.GradientStops[1].Position = 0;
            backShape.Fill.GradientStops[1].Transparency = 0;
            ((ZaltaVan.Model.Helpers.OfficeColorHelper)ConstantsPpt.Instance.ColorHelper).SetColor(backShape.Fill.GradientStops[2].Color, puColor);
            // The second stop sits at 0.86, so the pure chosen colour fills the last stretch of
            // the gradient.
            backShape.Fill.GradientStops[2].Position = 0.86f;
            backShape.Fill.GradientStops[2].Transparency = 0;

            // Runs from (slideWidth - 200, 0) to (slideWidth, 200): a diagonal across the
            // top-right corner, for example 760,0 to 960,200 on a 960-wide slide.
            var lineShape = SlideManager.Instance.AddLine(customLayout,
                slideWidth - 200,
                0,
                slideWidth,
                200);
            ConstantsPpt.Instance.ColorHelper.SetColor(lineShape.Line.ForeColor, new PuColor("#FFFFFF"));
        }
    }
}
