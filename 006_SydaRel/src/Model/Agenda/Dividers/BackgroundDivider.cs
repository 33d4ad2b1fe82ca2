/*
 * Builds a divider layout on top of a coloured rectangle that covers the whole slide. All sizes
 * are fractions of the active presentation's page setup. The method adds the background rectangle,
 * then a bordered, coloured number box holding the '<N>' marker, then a white title placeholder.
 * Subclasses restyle the background or add shapes to it through BackShapeUpdates before the
 * rectangle is sent behind everything. The title is nudged down when it ends up shorter than the
 * number box.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Managers;
using PuCommon.Model;
using ZaltaVan.Model;

namespace SydaRel.Model.Agenda.Dividers
{
   internal abstract class BackgroundDivider : PuDividerCreator
    {
        public override void Create(CustomLayout customLayout, PuColor puColor)
        {
            var slideHeight = ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideHeight;
            var slideWidth = ConstantsPpt.Instance.Application.ActivePresentation.PageSetup.SlideWidth;

            // On a 960 by 540 slide these give backShapeWidth 240, backShapeHeight 216, titleWidth
            // 700 and titleHeight 108. backShapeWidth and backShapeHeight are then passed as the
            // title's left and top.
            var backShapeWidth = slideWidth * 25 / 100;
            var backShapeHeight = slideHeight * 40 / 100;
            var titleWidth = slideWidth - backShapeWidth - 20;
            var titleHeight = slideHeight - backShapeHeight * 2;

            var backShape = SlideManager.Instance.AddShape(
                customLayout,
                MsoAutoShapeType.msoShapeRectangle,
                0,
                0,
                slideWidth,
                slideHeight
            );
            backShape.Line.Visible = MsoTriState.msoFalse;
            ConstantsPpt.Instance.ColorHelper.SetColor(backShape.Fill.ForeColor, puColor);
            // Called before the rectangle is sent to the back, so the rectangle also ends up
            // behind any shape a subclass adds in this hook.
            BackShapeUpdates(customLayout, puColor, backShape, slideWidth);
            backShape.ZOrder(MsoZOrderCmd.msoSendToBack);

            // On a 960 by 540 slide these are 115.2, 216 and 81, with numberHeight equal to
            // numberTop.
            var numberWidth = slideWidth * 12 / 100;
            var numberLeft = slideHeight * 40 / 100;
            var numberTop = slideHeight * 15 / 100;
            var numberHeight = numberTop;
            var numberShape = SlideManager.Instance.AddPlaceholder(customLayout,
                PpPlaceholderType.ppPlaceholderBody, 
                numberWidth, 
                numberLeft, 
                numberHeight, 
                numberTop);
            numberShape.Line.Visible = MsoTriState.msoTrue;
            ConstantsPpt.Instance.ColorHelper.SetColor(numberShape.Line.ForeColor, new PuColor("#FFFFFF"));
            ConstantsPpt.Instance.ColorHelper.SetColor(numberShape.Fill.ForeColor, puColor);
            // CustomDivider later matches this marker text, ignoring case, to find where the
            // number shape sits on slides that use this layout.
            numberShape.TextFrame.TextRange.Text = NUMBER_DEFINITION;
            ConstantsPpt.Instance.ColorHelper.SetColor(numberShape.TextFrame.TextRange.Font.Color, new PuColor("#FFFFFF"));
            numberShape.TextFrame.TextRange.Font.Size = 30;
            numberShape.TextFrame.WordWrap = MsoTriState.msoFalse;
            numberShape.TextFrame.HorizontalAnchor = MsoHorizontalAnchor.msoAnchorCenter;
            numberShape.TextFrame.VerticalAnchor = MsoVerticalAnchor.msoAnchorMiddle;
            numberShape.TextFrame.TextRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletNone;

            var titleShape = CreatePlaceholderTitle(customLayout, backShapeWidth, backShapeHeight, titleWidth, titleHeight);
            // Runs after CreatePlaceholderTitle has auto-sized the title, so it compares the
            // title's final height with the number box.
            ReorderTitleShapeIfNeeded(titleShape, numberShape);

            ConstantsPpt.Instance.ColorHelper.SetColor(titleShape.TextFrame.TextRange.Font.Color, new PuColor("#FFFFFF"));
        }

        /// <summary>
        /// Hook for restyling the full-slide rectangle or adding shapes to the layout. It receives
        /// the slide width so added shapes can be placed from the right edge.
        /// </summary>
        protected abstract void BackShapeUpdates(CustomLayout customLayout, PuColor agendaUpdaterPuColor, Shape backShape,
            float slideWidth);
    }
}
