/*
 * Provides PowerPoint shape helpers. They read pictures through a read-only wrapper, turn a
 * shape's top-left or top-right corner into an absolute screen point, and reset the formatting of
 * shapes. Both default-property setters begin with CleanAfterInsert. It strips ruler indentation,
 * makes existing fills solid, and clears underline, bold and italic. Then it removes shape effects
 * through a ShapeActionManager. The public PptShape overloads unwrap InteropShape and forward to
 * private interop versions.
 */
using System.Collections.Generic;
using SydaRel.Model.Clean.Cleaner.ShapeEffects;
using SydaRel.Model.Helpers;
using SydaRel.Model.Screens;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;
using PuOfficeComWrapper.Ppt;
using PuOfficeComWrapper.Ppt.Extensions;
using PuOfficeComWrapper.Ppt.Factories;
using ZaltaVan.Model.Ppt;

namespace SydaRel.Model.COM.Extensions
{
    internal static class ShapeExtension
    {
        /// <summary>
        /// These offsets are passed only for group shapes. RIGHT_OFFSET is negative where
        /// LEFT_OFFSET is positive.
        /// </summary>
        private const double LEFT_OFFSET = 10;
        private const double RIGHT_OFFSET = -10;
        private const double TOP_OFFSET = 10;

        public static bool HasPictures(this Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            return PptShapeFactories.CreateReadOnlyPptPicturesShape(shape).HasPictures();
        }

        public static IEnumerable<Microsoft.Office.Interop.PowerPoint.Shape> GetPictures(this Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            return PptShapeFactories.CreateReadOnlyPptPicturesShape(shape).GetPictures();
        }

        public static PuPoint GetTopLeftAbsolutePosition(this Microsoft.Office.Interop.PowerPoint.Shape shape, IScreenService screenService, double leftOffset = LEFT_OFFSET, double topOffset = TOP_OFFSET)
        {
            // A non-group shape uses its exact corner; only a group gets the extra offsets.
            if (!shape.IsGroup())
            {
                return PptScreenPoint.GetAbsolutePosition(shape.Left, shape.Top, screenService);
            }

            return PptScreenPoint.GetAbsolutePosition(shape.Left, shape.Top, leftOffset, topOffset, screenService);
        }

        public static PuPoint GetTopRightAbsolutePosition(this Microsoft.Office.Interop.PowerPoint.Shape shape, IScreenService screenService, double rightOffset = RIGHT_OFFSET, double topOffset = TOP_OFFSET)
        {
            if (!shape.IsGroup())
            {
                // The right edge is Left plus Width: a shape at Left 100 with Width 50 gives x =
                // 150 before conversion.
                return PptScreenPoint.GetAbsolutePosition(shape.Left + shape.Width, shape.Top, screenService);
            }

            return PptScreenPoint.GetAbsolutePosition(shape.Left + shape.Width, shape.Top, rightOffset, topOffset, screenService);
        }

        public static void SetDefaultShapeProperties(this PptShape shape)
        {
            SetDefaultShapeProperties(shape.InteropShape);
        }

        public static void SetDefaultLineProperties(this PptShape shape)
        {
            SetDefaultLineProperties(shape.InteropShape);
        }

        private static void SetDefaultLineProperties(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            // The cleanup runs first, so the explicit settings below take effect after it. For
            // example, the solid fill it sets is then hidden.
            shape.CleanAfterInsert();
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
            shape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;
            shape.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;
            shape.Line.Weight = 0.5f;
        }

        private static void SetDefaultShapeProperties(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            shape.CleanAfterInsert();

            shape.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
            // With AutoSize off and word wrap on, text wraps inside the shape's current size.
            shape.TextFrame2.AutoSize = Microsoft.Office.Core.MsoAutoSize.msoAutoSizeNone;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
            shape.TextFrame.WordWrap = Microsoft.Office.Core.MsoTriState.msoTrue;
            shape.TextFrame.HorizontalAnchor = Microsoft.Office.Core.MsoHorizontalAnchor.msoAnchorNone;
            shape.TextFrame.VerticalAnchor = Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorMiddle;
            // A transparency of 0 makes the fill fully opaque.
            shape.Fill.Transparency = 0f;
            shape.Line.Weight = 1f;

            // Indents are reset and bullets removed so the text starts at the left edge.
            shape.TextFrame2.TextRange.ParagraphFormat.IndentLevel = 1;
            shape.TextFrame2.TextRange.ParagraphFormat.FirstLineIndent = 0;
            shape.TextFrame2.TextRange.ParagraphFormat.LeftIndent = 0;
            shape.TextFrame2.TextRange.ParagraphFormat.RightIndent = 0;
            shape.TextFrame.TextRange.ParagraphFormat.Bullet.Type = Microsoft.Office.Interop.PowerPoint.PpBulletType.ppBulletNone;
        }

        public static void CleanAfterInsert(this Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            shape.RemoveRulerIndentation();

            // The guards skip the fill and font changes when HasFill or HasTextFrame reports
            // false.
            if (shape.HasFill())
            {
                shape.Fill.Solid();
            }

            if (shape.HasTextFrame())
            {
                // These font resets apply to the whole text range of the shape.
                shape.TextFrame.TextRange.Font.Underline = Microsoft.Office.Core.MsoTriState.msoFalse;
                shape.TextFrame.TextRange.Font.Bold = Microsoft.Office.Core.MsoTriState.msoFalse;
                shape.TextFrame.TextRange.Font.Italic = Microsoft.Office.Core.MsoTriState.msoFalse;
            }

            shape.RemoveShapeEffects();
        }

        public static void RemoveShapeEffects(this Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            // The shape is wrapped in a PptShape with the application's undo service and colour
            // manager. Then PuRemoveShapeEffectsShapeAction is applied to it through
            // GoThroughShape.
            var shapeActionManager = new SydaRel.Model.ShapeAction.ShapeActionManager(true, true, true, true, true,
                false, true, true, false);
            shapeActionManager.GoThroughShape(new PptShape(shape, ConstantsPpt.Instance.Application.UndoService, ConstantsPpt.Instance.Application.OfficeColorManager), new PuRemoveShapeEffectsShapeAction());
        }
    }
}
