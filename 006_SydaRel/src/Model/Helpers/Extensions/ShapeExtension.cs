/*
 * Extension methods for PowerPoint shapes: picture lookups handed to a read-only pictures wrapper,
 * an absolute-position helper, and default formatting routines for newly inserted lines and
 * shapes. SetLineDefaultProperties and SetShapeDefaultProperties both begin with CleanAfterInsert.
 * That call removes ruler indentation, makes any fill solid, clears underline, bold and italic,
 * and strips effects through a ShapeActionManager. Each routine then applies its own settings on
 * top of that cleaned state, so changes to CleanAfterInsert affect both.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Clean.Cleaner.ShapeEffects;
using SydaRel.Model.ShapeAction;
using System.Collections.Generic;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SydaRel.Model.Helpers.Extensions
{
    internal static class ShapeExtension
    {
        /// <summary>
        /// Each of these three methods builds a new wrapper, so calling HasPictures and then
        /// GetPictures builds two.
        /// </summary>
        public static bool HasPictures(this Shape shape)
        {
            return PptShapeFactories.CreateReadOnlyPptPicturesShape(shape).HasPictures();
        }

        public static IEnumerable<Shape> GetPictures(this Shape shape)
        {
            return PptShapeFactories.CreateReadOnlyPptPicturesShape(shape).GetPictures();
        }

        public static Shape GetPicture(this Shape shape)
        {
            return PptShapeFactories.CreateReadOnlyPptPicturesShape(shape).GetPicture();
        }

        public static PuCommon.Model.Notifications.PuPoint GetAbsolutePosition(this Shape shape)
        {
            // Groups are shifted 10 up and 10 left from the converted point; for example, (300,
            // 200) from PptPoint becomes (290, 190) for a group.
            var point = PptPoint.GetAbsolutePosition(shape.Left, shape.Top);
            if (shape.IsGroup())
            {
                point.Left -= 10;
                point.Top -= 10;
            }

            return point;
        }

        public static void SetLineDefaultProperties(this Shape shape)
        {
            shape.CleanAfterInsert();

            // A line gets a visible solid 0.5 point stroke and no fill, whatever the cleaning step
            // left in place.
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
            shape.Line.DashStyle = Microsoft.Office.Core.MsoLineDashStyle.msoLineSolid;

            shape.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoFalse;

            shape.Line.Weight = 0.5f;
        }

        public static void SetShapeDefaultProperties(this Shape shape)
        {
            shape.CleanAfterInsert();

            // Because CleanAfterInsert ran first, the fill is already solid when it is made
            // visible and fully opaque below.
            shape.Fill.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
            // Text is wrapped, centred in both directions, does not resize the shape, and has its
            // bullets removed; the outline is 1 point.
            shape.TextFrame2.AutoSize = Microsoft.Office.Core.MsoAutoSize.msoAutoSizeNone;
            shape.Line.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
            shape.TextFrame.WordWrap = Microsoft.Office.Core.MsoTriState.msoTrue;
            shape.TextFrame.HorizontalAnchor = Microsoft.Office.Core.MsoHorizontalAnchor.msoAnchorCenter;
            shape.TextFrame.VerticalAnchor = Microsoft.Office.Core.MsoVerticalAnchor.msoAnchorMiddle;

            shape.Fill.Transparency = 0;
            shape.Line.Weight = 1;

            shape.TextFrame.TextRange.ParagraphFormat.Bullet.Type = PpBulletType.ppBulletNone;
        }
        
        public static void CleanAfterInsert(this Shape shape)
        {
            shape.RemoveRulerIndentation();

            // The fill and text steps are guarded by HasFill and HasTextFrame, so shapes without
            // them skip those steps instead of failing.
            if (shape.HasFill())
            {
                shape.Fill.Solid();
            }

            if (shape.HasTextFrame())
            {
                shape.TextFrame.TextRange.Font.Underline = Microsoft.Office.Core.MsoTriState.msoFalse;
                shape.TextFrame.TextRange.Font.Bold = Microsoft.Office.Core.MsoTriState.msoFalse;
                shape.TextFrame.TextRange.Font.Italic = Microsoft.Office.Core.MsoTriState.msoFalse;
            }

            shape.RemoveShapeEffects();
        }
        
        public static void RemoveShapeEffects(this Shape shape)
        {
            // A new manager is built on every call and walks the shape with a
            // PuRemoveShapeEffectsShapeAction.
            var shapeActionManager = new ShapeActionManager(true, true, true, true, true, false, true, true, false);
            shapeActionManager.GoThroughShape(shape, new PuRemoveShapeEffectsShapeAction());
        }
    }
}
