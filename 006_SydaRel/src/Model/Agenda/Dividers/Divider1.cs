/*
 * Builds a divider layout on a white rectangle covering the whole slide. On top of it go a
 * coloured number box holding the '<N>' marker, a black title placeholder in the middle band to
 * its right, and a line in the chosen colour just under the title. All sizes scale with the active
 * presentation's page setup.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Helpers;
using SydaRel.Model.Managers;
using PuCommon.Model;
using ZaltaVan.Model;

namespace SydaRel.Model.Agenda.Dividers
{
    internal class Divider1 : PuDividerCreator
    {
        public override void Create(CustomLayout customLayout, PuColor puColor)
        {
            var slideHeight = ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideHeight;
            var slideWidth = ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideWidth;

            // On a 960 by 540 slide: height 216, width 81, numberShapeWidth 115.2 and
            // numberShapeHeight 81. Here width is derived from the slide height, not the slide
            // width.
            var height = slideHeight*40/100;
            var width = slideHeight*15/100;
            var numberShapeWidth = slideWidth*12/100;
            var numberShapeHeight = width;

            var rectangleShape = SlideManager.Instance.AddShape(customLayout,
                MsoAutoShapeType.msoShapeRectangle,
                0,
                0,
                slideWidth,
                slideHeight
            );
            rectangleShape.Line.Visible = MsoTriState.msoFalse;
            ConstantsPpt.Instance.ColorHelper.SetColor(rectangleShape.Fill.ForeColor, new PuColor("#FFFFFF"));
            // Sent to the back so the number box, title and line added afterwards draw on top of
            // it.
            rectangleShape.ZOrder(MsoZOrderCmd.msoSendToBack);

            var numberShape = SlideManager.Instance.AddPlaceholder(
                customLayout,
                PpPlaceholderType.ppPlaceholderBody,
                numberShapeWidth,
                height,
                numberShapeHeight,
                width);
            numberShape.Line.Visible = MsoTriState.msoFalse;

            ConstantsPpt.Instance.ColorHelper.SetColor(numberShape.Fill.ForeColor, puColor);
            numberShape.TextFrame.TextRange.Text = NUMBER_DEFINITION;
            ConstantsPpt.Instance.ColorHelper.SetColor(numberShape.TextFrame.TextRange.Font.Color, new PuColor("#FFFFFF"));
            numberShape.TextFrame.TextRange.Font.Size = 30;
            numberShape.Line.Visible = MsoTriState.msoFalse;
            numberShape.TextFrame.WordWrap = MsoTriState.msoFalse;
            numberShape.TextFrame.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorCenter;
            numberShape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
            numberShape.TextFrame.TextRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletNone;

            // On a 960 by 540 slide the title box is left 240, top 216, width 700 and height 108:
            // the right three quarters minus 20 points, in the middle fifth of the height.
            var titleLeft = slideWidth * 25 / 100;
            var titleTop = slideHeight * 40 / 100;
            var titleWidth = slideWidth * 75 / 100 - 20;
            var titleHeight = slideHeight * 20 / 100;

            var titleShape = CreatePlaceholderTitle(customLayout, titleLeft, titleTop, titleWidth, titleHeight);
            // Must run before the line is drawn, because the line's position comes from the
            // title's final Top and Height, which this nudge and the auto-size may change.
            ReorderTitleShapeIfNeeded(titleShape, numberShape);
            ConstantsPpt.Instance.ColorHelper.SetColor(titleShape.TextFrame.TextRange.Font.Color, new PuColor("#000000"));

            var line = SlideManager.Instance.AddLine(customLayout,
                titleShape.Left,
                titleShape.Top + titleShape.Height + 7,
                titleShape.Left + titleWidth,
                titleShape.Top + titleShape.Height + 7);
            ConstantsPpt.Instance.ColorHelper.SetColor(line.Line.ForeColor, puColor);
        }
    }
}
