/*
 * Extension methods that query and adjust PowerPoint interop shapes and shape ranges. Many queries
 * wrap COM access in try/catch and turn a failure into false or an empty string, often logging it,
 * so callers can probe shapes that lack a text frame, fill or placeholder format. Others let COM
 * errors reach the caller, among them IsTable, SetLineStraight, the ruler and margin helpers, and
 * RemoveShapeEffects outside its bevel step. Several queries build on each other, such as HasText
 * on HasTextFrame and IsLine on HasLine. Alternative text serves as storage for one serialized
 * PuKeyValue pair.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.COM;
using PuCommon;
using ZaltaVan.Model.Extensions;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Scientific;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace ZaltaVan.Model.Ppt
{
    public static class PptShapeExtension
    {
        #region Public Methods and Operators

        /// <summary>
        /// Hidden shapes are skipped, and any COM error is swallowed without logging, so the caller
        /// never learns whether selection happened. shouldReplace true replaces the current
        /// selection; false adds the shape to it.
        /// </summary>
        public static void Select(this Shape shape, bool shouldReplace)
        {
            try
            {
                if (!shape.IsVisible())
                {
                    return;
                }
                shape.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
            }
            catch (Exception)
            {
            }
        }

        public static bool IsVisible(this Shape shape)
        {
            return shape.Visible.IsTrue();
        }

        /// <summary>
        /// Only the range's type is compared; unlike the Shape overload, a group with no items
        /// still counts.
        /// </summary>
        public static bool IsGroup(this ShapeRange shapeRange)
        {
            return shapeRange.Type == MsoShapeType.msoGroup;
        }

        /// <summary>
        /// A shape counts as a line when it shows an outline but has no text frame, so a bordered
        /// text box is not a line. Failures are logged and give false.
        /// </summary>
        public static bool IsLine(this Shape shape)
        {
            try
            {
                return shape.HasLine() && !shape.HasTextFrame();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Tables never report an outline; for every other shape the result is HasLine.
        /// </summary>
        public static bool HasOutline(this Shape shape)
        {
            var hasTable = shape.HasTable;
            if (hasTable == MsoTriState.msoTrue)
            {
                return false;
            }
            return shape.HasLine();
        }

        /// <summary>
        /// Probes rather than reads: it turns Fill.Visible on and then sets it back to the value it
        /// read. A shape that cannot take a fill fails on this access, which is logged and becomes
        /// false. When both writes succeed, the shape ends as it started.
        /// </summary>
        public static bool CanHaveFill(this Shape shape)
        {
            try
            {
                var currentVisible = shape.Fill.Visible;
                shape.Fill.Visible = MsoTriState.msoTrue;
                shape.Fill.Visible = currentVisible;
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Same write-and-restore probe as CanHaveFill, applied to Line.Visible.
        /// </summary>
        public static bool CanHaveLine(this Shape shape)
        {
            try
            {
                var currentVisible = shape.Line.Visible;
                shape.Line.Visible = MsoTriState.msoTrue;
                shape.Line.Visible = currentVisible;
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Non-placeholders return false before PlaceholderFormat is read. Title, centred title and
        /// vertical title placeholders count, and any error gives false without logging.
        /// </summary>
        public static bool IsTitle(this Shape shape)
        {
            try
            {
                if (shape.Type != MsoShapeType.msoPlaceholder)
                {
                    return false;
                }
                return shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderTitle
                    || shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderCenterTitle
                    || shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderVerticalTitle;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Leaves the line solid with no arrowhead at either end. Weight, colour and visibility are
        /// untouched, and COM errors reach the caller.
        /// </summary>
        public static void SetLineStraight(this Shape shape)
        {
            shape.Line.DashStyle = MsoLineDashStyle.msoLineSolid;
            shape.Line.EndArrowheadStyle = MsoArrowheadStyle.msoArrowheadNone;
            shape.Line.BeginArrowheadStyle = MsoArrowheadStyle.msoArrowheadNone;
        }

        /// <summary>
        /// Ruler levels are counted from 1, so the loop runs up to Count inclusive. The first level
        /// whose LeftMargin is not zero by EqualsTo gives true; for example, margins 0, 0, 18
        /// return true at the third level. A shape with no text frame gives false.
        /// </summary>
        public static bool HasRulerIndentation(this Shape shape)
        {
            if (!shape.HasTextFrame())
            {
                return false;
            }
            for (var i = 1; i <= shape.TextFrame.Ruler.Levels.Count; i++)
            {
                if (!shape.TextFrame.Ruler.Levels[i].LeftMargin.EqualsTo(0))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets LeftMargin to 0 on every ruler level, the state HasRulerIndentation tests for.
        /// Shapes without a text frame are left alone.
        /// </summary>
        public static void RemoveRulerIndentation(this Shape shape)
        {
            if (!shape.HasTextFrame())
            {
                return;
            }
            for (var i = 1; i <= shape.TextFrame.Ruler.Levels.Count; i++)
            {
                shape.TextFrame.Ruler.Levels[i].LeftMargin = 0;
            }
        }

        /// <summary>
        /// Only the aspect-ratio lock is read.
        /// </summary>
        public static bool IsLocked(this Shape shape)
        {
            return shape.LockAspectRatio.IsTrue();
        }

        public static bool IsPlaceholder(this Shape shape)
        {
            return shape.Type == MsoShapeType.msoPlaceholder;
        }

        /// <summary>
        /// Applies only at exactly 90 or 270 degrees by EqualsTo, where it returns half of width
        /// minus height. This is how far the rotated shape's visible left edge sits from Left.
        /// Width 200 and height 100 give 50, and a tall shape gives a negative value. Any other
        /// angle, 180 or 45 included, gives 0.
        /// </summary>
        public static float GetRotateDelta(this Shape shape)
        {
            if (shape.Rotation.EqualsTo(90) || shape.Rotation.EqualsTo(270))
            {
                return (shape.Width - shape.Height) / 2f;
            }
            return 0;
        }

        /// <summary>
        /// True when the CUSTOM_NODE_TAG tag holds a non-empty value.
        /// </summary>
        public static bool IsStickyNotes(this Shape shape)
        {
            return shape.HasTag(PuKeys.CUSTOM_NODE_TAG) ? true : false;
        }

        /// <summary>
        /// HasTextFrame is checked first, so TextFrame is read only on shapes that have one.
        /// </summary>
        public static bool HasText(this Shape shape)
        {
            return shape.HasTextFrame() && shape.TextFrame.HasText.IsTrue();
        }

        /// <summary>
        /// This extension shares its name with the COM property. A call with parentheses reaches
        /// this method, while shape.HasTextFrame inside it reads the property.
        /// </summary>
        public static bool HasTextFrame(this Shape shape)
        {
            try
            {
                return shape.HasTextFrame.IsTrue();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// An error reading Adjustments is taken to mean the shape has none.
        /// </summary>
        public static bool HasAdjustments(this Shape shape)
        {
            try
            {
                return shape.Adjustments.Count > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Non-placeholders are never empty. A picture placeholder is empty unless ContainedType
        /// names something other than an AutoShape, and an error reading ContainedType is ignored,
        /// so the shape still counts as empty. Other placeholders need a text frame with
        /// zero-length text. In every case a hidden shape is not empty, and errors are logged and
        /// give false.
        /// </summary>
        public static bool IsEmptyPlaceHolder(this Shape shape)
        {
            try
            {
                if (shape.Type != MsoShapeType.msoPlaceholder)
                {
                    return false;
                }
                if (shape.PlaceholderFormat.Type == PpPlaceholderType.ppPlaceholderPicture)
                {
                    try
                    {
                        if (shape.PlaceholderFormat.ContainedType != MsoShapeType.msoAutoShape)
                        {
                            return false;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    if (!shape.HasTextFrame())
                    {
                        return false;
                    }
                    if (shape.TextFrame.TextRange.Text.Length != 0)
                    {
                        return false;
                    }
                }
                if (!shape.IsVisible())
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        public static bool HasFill(this Shape shape)
        {
            try
            {
                return shape.Fill.Visible.IsTrue();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Tables give false before Line is read; errors give false without logging.
        /// </summary>
        public static bool HasLine(this Shape shape)
        {
            try
            {
                if (shape.IsTable())
                {
                    return false;
                }
                return shape.Line.Visible.IsTrue();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A missing tag and a tag with an empty value both give false.
        /// </summary>
        public static bool HasTag(this Shape shape, string tagKey)
        {
            return !string.IsNullOrEmpty(shape.Tags[tagKey]);
        }

        /// <summary>
        /// Requires the group type and at least one group item; any error gives false.
        /// </summary>
        public static bool IsGroup(this Shape shape)
        {
            try
            {
                if (shape.Type != MsoShapeType.msoGroup)
                {
                    return false;
                }
                if (shape.GroupItems.Count > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// AlternativeText is expected to hold one serialized PuKeyValue. Empty text, a null result
        /// or a failed deserialization all give false, and the key match uses the ordinal,
        /// case-sensitive string ==.
        /// </summary>
        public static bool HasAlternativeTextKey(this Shape shape, string key)
        {
            try
            {
                if (string.IsNullOrEmpty(shape.AlternativeText))
                {
                    return false;
                }
                var keyValue = shape.AlternativeText.Deserialize<PuKeyValue>();
                if (keyValue == null)
                {
                    return false;
                }
                return keyValue.Key == key;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces the whole alternative text with the one serialized pair, so any text or key
        /// stored there before is lost. Errors are logged, not thrown.
        /// </summary>
        public static void SetAlternativeTextKeyValue(this Shape shape, string key, string value)
        {
            try
            {
                shape.AlternativeText = new PuKeyValue(key, value).Serialize();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// The text is deserialized twice, once inside HasAlternativeTextKey and once here. A
        /// different key and a stored empty value both return an empty string, so the two look
        /// alike to the caller.
        /// </summary>
        public static string GetAlternativeTextValue(this Shape shape, string key)
        {
            try
            {
                if (!shape.HasAlternativeTextKey(key))
                {
                    return string.Empty;
                }
                return shape.AlternativeText.Deserialize<PuKeyValue>().Value;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Only NotImplementedException is caught; other COM errors reach the caller. IsChart below
        /// follows the same rule.
        /// </summary>
        public static bool IsSmartArt(this Shape shape)
        {
            try
            {
                return shape.HasSmartArt == MsoTriState.msoTrue;
            }
            catch (NotImplementedException)
            {
                return false;
            }
        }

        /// <summary>
        /// Has no error handling, so a failure reading HasTable propagates, including through
        /// HasOutline and RemoveShapeEffects.
        /// </summary>
        public static bool IsTable(this Shape shape)
        {
            return shape.HasTable == MsoTriState.msoTrue;
        }

        public static bool IsChart(this Shape shape)
        {
            try
            {
                return shape.HasChart == MsoTriState.msoTrue;
            }
            catch (NotImplementedException)
            {
                return false;
            }
        }

        /// <summary>
        /// Zeroes all four TextFrame2 margins with no text-frame check; any COM error here reaches
        /// the caller.
        /// </summary>
        public static void RemoveMargins(this Shape shape)
        {
            shape.TextFrame2.MarginBottom = 0;
            shape.TextFrame2.MarginTop = 0;
            shape.TextFrame2.MarginLeft = 0;
            shape.TextFrame2.MarginRight = 0;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Bevel removal runs first inside TryRemoveBevel, whose errors are logged and swallowed so
        /// the remaining steps still run; every later step lets errors propagate. Glow is skipped
        /// on tables, reflection on charts, and soft edge on both. Each property is written only
        /// after its check passes, so a shape with no effects sees no writes and returns false,
        /// while any single reset makes the result true.
        /// </summary>
        internal static bool RemoveShapeEffects(this Shape shape)
        {
            var hasShapeChanged = TryRemoveBevel(shape);

            if (!shape.IsTable())
            {
                if (shape.Glow.Radius.HasValue())
                {
                    shape.Glow.Radius = 0;
                    hasShapeChanged = true;
                }
            }

            if (!shape.IsChart())
            {
                if (shape.Reflection.Type != MsoReflectionType.msoReflectionTypeNone)
                {
                    shape.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
                    hasShapeChanged = true;
                }
            }
            if (!shape.IsChart())
            {
                if (!shape.IsTable())
                {
                    if (shape.SoftEdge.Type != MsoSoftEdgeType.msoSoftEdgeTypeNone)
                    {
                        shape.SoftEdge.Type = MsoSoftEdgeType.msoSoftEdgeTypeNone;
                        hasShapeChanged = true;
                    }
                }
            }
            if (shape.Shadow.Visible != MsoTriState.msoFalse)
            {
                shape.Shadow.Visible = MsoTriState.msoFalse;
                hasShapeChanged = true;
            }
            if (shape.ThreeD.Z.HasValue())
            {
                shape.ThreeD.Z = 0;
                hasShapeChanged = true;
            }
            if (shape.ThreeD.RotationX.HasValue())
            {
                shape.ThreeD.RotationX = 0;
                hasShapeChanged = true;
            }
            if (shape.ThreeD.RotationY.HasValue())
            {
                shape.ThreeD.RotationY = 0;
                hasShapeChanged = true;
            }
            if (shape.ThreeD.RotationZ.HasValue())
            {
                shape.ThreeD.RotationZ = 0;
                hasShapeChanged = true;
            }
            if (shape.ThreeD.Visible != MsoTriState.msoFalse)
            {
                shape.ThreeD.Visible = MsoTriState.msoFalse;
                hasShapeChanged = true;
            }
            // Text 3D, warp and font effects are touched only when the shape has a text frame, so
            // TextFrame2 is not read otherwise.
            if (shape.HasTextFrame())
            {
                if (shape.TextFrame2.ThreeD.Z.HasValue())
                {
                    shape.TextFrame2.ThreeD.Z = 0;
                    hasShapeChanged = true;
                }
                if (shape.TextFrame2.ThreeD.RotationX.HasValue())
                {
                    shape.TextFrame2.ThreeD.RotationX = 0;
                    hasShapeChanged = true;
                }
                if (shape.TextFrame2.ThreeD.RotationY.HasValue())
                {
                    shape.TextFrame2.ThreeD.RotationY = 0;
                    hasShapeChanged = true;
                }
                if (shape.TextFrame2.ThreeD.RotationZ.HasValue())
                {
                    shape.TextFrame2.ThreeD.RotationZ = 0;
                    hasShapeChanged = true;
                }
                if (shape.TextFrame2.ThreeD.Visible != MsoTriState.msoFalse)
                {
                    shape.TextFrame2.ThreeD.Visible = MsoTriState.msoFalse;
                    hasShapeChanged = true;
                }
                if (shape.TextFrame2.WarpFormat != MsoWarpFormat.msoWarpFormat1)
                {
                    shape.TextFrame2.WarpFormat = MsoWarpFormat.msoWarpFormat1;
                    hasShapeChanged = true;
                }
                if (shape.TextFrame2.TextRange.Font.Reflection.Type != MsoReflectionType.msoReflectionTypeNone)
                {
                    shape.TextFrame2.TextRange.Font.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
                    hasShapeChanged = true;
                }
                if (shape.TextFrame2.TextRange.Font.Glow.Radius.HasValue())
                {
                    shape.TextFrame2.TextRange.Font.Glow.Radius = 0;
                    hasShapeChanged = true;
                }
                if (shape.TextFrame2.TextRange.Font.Glow.Transparency.HasValue())
                {
                    shape.TextFrame2.TextRange.Font.Glow.Transparency = 0;
                    hasShapeChanged = true;
                }
                if (shape.TextFrame2.TextRange.Font.Shadow.Visible != MsoTriState.msoFalse)
                {
                    shape.TextFrame2.TextRange.Font.Shadow.Visible = MsoTriState.msoFalse;
                    hasShapeChanged = true;
                }
            }
            return hasShapeChanged;
        }

        /// <summary>
        /// Clears the top and bottom bevels on the shape and, when it has a text frame, on its
        /// text. On error it logs and returns what it had already changed: a bottom bevel reset
        /// before a failing top bevel still returns true.
        /// </summary>
        private static bool TryRemoveBevel(this Shape shape)
        {
            var hasShapeChanged = false;
            try
            {
                if (shape.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone)
                {
                    shape.ThreeD.BevelBottomType = MsoBevelType.msoBevelNone;
                    hasShapeChanged = true;
                }
                if (shape.ThreeD.BevelTopType != MsoBevelType.msoBevelNone)
                {
                    shape.ThreeD.BevelTopType = MsoBevelType.msoBevelNone;
                    hasShapeChanged = true;
                }
                if (shape.HasTextFrame())
                {
                    if (shape.TextFrame2.ThreeD.BevelTopType != MsoBevelType.msoBevelNone)
                    {
                        shape.TextFrame2.ThreeD.BevelTopType = MsoBevelType.msoBevelNone;
                        hasShapeChanged = true;
                    }
                    if (shape.TextFrame2.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone)
                    {
                        shape.TextFrame2.ThreeD.BevelBottomType = MsoBevelType.msoBevelNone;
                        hasShapeChanged = true;
                    }
                }
                return hasShapeChanged;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return hasShapeChanged;
            }
        }

        #endregion

        /// <summary>The legacy generation's delete of one shape (written nowhere; chosen here: Office's Delete).</summary>
        public static void PuDelete(this Shape shape) => shape.Delete();

        /// <summary>
        /// An empty range gives false. The Count guard is needed because All over no shapes returns
        /// true. Otherwise every shape must have a visible line, so a range holding a line and a
        /// table gives false.
        /// </summary>
        public static bool HasLine(this ShapeRange shapeRange) => shapeRange.Count > 0 && System.Linq.Enumerable.All(System.Linq.Enumerable.Cast<Shape>(shapeRange), s => s.HasLine());

        /// <summary>
        /// Same rule for text frames: the range must be non-empty and every shape must have one.
        /// </summary>
        public static bool HasTextFrame(this ShapeRange shapeRange) => shapeRange.Count > 0 && System.Linq.Enumerable.All(System.Linq.Enumerable.Cast<Shape>(shapeRange), s => s.HasTextFrame());
    }
}
