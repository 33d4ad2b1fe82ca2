using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.Serialization;
using LogHelper = PuCommon.Model.Logging.LogHelper;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.Helpers.Extensions
{
    /// <summary>
    /// Shape helpers for Excel interop shapes. Most readers catch and log COM errors and return a
    /// neutral value (false or empty), so callers cannot tell "absent" from "failed".
    /// </summary>
    internal static class ShapesExtension
    {
        /// <summary>
        /// A shape counts as having a text frame only when its text is non-empty, so an empty text
        /// box returns false here and its text effects are left alone by the callers below.
        /// </summary>
        internal static bool HasTextFrame(this Shape shape)
        {
            try
            {
                // Shapes such as pictures or lines can throw when TextFrame2 is read; that case is
                // logged and treated as no text.
                return !string.IsNullOrEmpty(shape.TextFrame2.TextRange.Text);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Removes the shape effects.
        /// </summary>
        /// <param name="shape">The shape.</param>
        internal static void RemoveShapeEffects(this Shape shape)
        {
            // Bevels are removed first and inside their own try block, so a shape that rejects
            // bevel access still has the remaining effects cleared.
            shape.TryRemoveBevel();

            // These setters are not guarded; an exception from any of them stops the method and
            // leaves later effects unchanged.
            shape.Glow.Radius = 0;
            shape.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
            shape.SoftEdge.Type = MsoSoftEdgeType.msoSoftEdgeTypeNone;
            shape.Shadow.Visible = MsoTriState.msoFalse;
            shape.ThreeD.Visible = MsoTriState.msoFalse;

            // Text effects are reset only when the shape has non-empty text, because touching
            // TextFrame2 on other shapes can throw.
            if (shape.HasTextFrame())
            {
                shape.TextFrame2.ThreeD.Z = 0;
                shape.TextFrame2.ThreeD.RotationX = 0;
                shape.TextFrame2.ThreeD.RotationY = 0;
                shape.TextFrame2.ThreeD.RotationZ = 0;
                // The warp is set to msoWarpFormat1 as the plain state here, not to a "none"
                // value.
                shape.TextFrame2.WarpFormat = MsoWarpFormat.msoWarpFormat1;
                shape.TextFrame2.TextRange.Font.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
                shape.TextFrame2.TextRange.Font.Glow.Radius = 0;
                // Transparency is set after the radius, so the glow is both gone and reset to
                // opaque if it is re-enabled later.
                shape.TextFrame2.TextRange.Font.Glow.Transparency = 0;
                shape.TextFrame2.TextRange.Font.Shadow.Visible = MsoTriState.msoFalse;
            }
        }

        /// <summary>
        /// Each bevel is written only when it is not already none, which avoids needless writes to
        /// the 3D format. Any failure is logged and swallowed, so the caller continues.
        /// </summary>
        private static void TryRemoveBevel(this Shape shape)
        {
            try
            {
                // The bottom bevel is cleared before the top one, and the text bevels are checked
                // in the opposite order; the order has no effect on the result.
                if (shape.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone)
                {
                    shape.ThreeD.BevelBottomType = MsoBevelType.msoBevelNone;
                }

                if (shape.ThreeD.BevelTopType != MsoBevelType.msoBevelNone)
                {
                    shape.ThreeD.BevelTopType = MsoBevelType.msoBevelNone;
                }

                if (shape.HasTextFrame())
                {
                    if (shape.TextFrame2.ThreeD.BevelTopType != MsoBevelType.msoBevelNone)
                    {
                        shape.TextFrame2.ThreeD.BevelTopType = MsoBevelType.msoBevelNone;
                    }

                    if (shape.TextFrame2.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone)
                    {
                        shape.TextFrame2.ThreeD.BevelBottomType = MsoBevelType.msoBevelNone;
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Removes the margins.
        /// </summary>
        /// <param name="shape">The shape.</param>
        public static void RemoveMargins(this Shape shape)
        {
            // This uses the older TextFrame object rather than TextFrame2 and is not wrapped in a
            // try block, so a shape without a text frame throws to the caller.
            shape.TextFrame.MarginBottom = 0;
            shape.TextFrame.MarginLeft = 0;
            shape.TextFrame.MarginRight = 0;
            shape.TextFrame.MarginTop = 0;
        }

        /// <summary>
        /// Determines if the shape has locked aspect ratio.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns></returns>
        internal static bool IsLocked(this Shape shape)
        {
            // Both msoTrue (-1) and msoCTrue (1) mean locked, so a plain check against msoTrue
            // alone would miss the second form.
            return shape.LockAspectRatio == MsoTriState.msoTrue || shape.LockAspectRatio == MsoTriState.msoCTrue;
        }

        /// <summary>
        /// Determines if the alt text contains the key.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        internal static bool HasAlternativeTextKey(this Shape shape, string key)
        {
            // The alternative text holds one serialized PuKeyValue. Text that is empty, not in
            // that form, or holds a different key gives false, and a parse error is logged and
            // also gives false.
            try
            {
                if (string.IsNullOrEmpty(shape.AlternativeText))
                {
                    return false;
                }

                var puKeyValue = shape.AlternativeText.Deserialize<PuKeyValue>();
                if (puKeyValue == null)
                {
                    return false;
                }
                return puKeyValue.Key == key;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Sets the alternative text key/value.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        internal static void SetAlternativeTextKeyValue(this Shape shape, string key, string value)
        {
            try
            {
                // This overwrites the whole alternative text, so only one key/value pair can be
                // stored per shape and any earlier text is lost.
                shape.AlternativeText = new PuKeyValue(key, value).Serialize();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Gets the alternative text value using the specified key.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="key">The key.</param>
        /// <returns></returns>
        internal static string GetAlternativeTextValue(this Shape shape, string key)
        {
            try
            {
                // The alternative text is parsed twice, once in the key check and once here; a
                // missing key and a parse failure both give an empty string.
                if (shape.HasAlternativeTextKey(key))
                {
                    var puKeyValue = shape.AlternativeText.Deserialize<PuKeyValue>();
                    return puKeyValue.Value;
                }
                return string.Empty;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return string.Empty;
            }
        }

        /// <summary>
        /// Determines whether [has fill].
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns>
        ///   <c>true</c> if [has fill]; otherwise, <c>false</c>.
        /// </returns>
        /// 
        internal static bool HasFill(this Shape shape)
        {
            try
            {
                // Only msoTrue counts as a fill. msoCTrue or a mixed state from grouped shapes
                // returns false.
                return shape.Fill.Visible == MsoTriState.msoTrue;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Determines whether the specified shape has line.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns>
        ///   <c>true</c> if the specified shape has line; otherwise, <c>false</c>.
        /// </returns>
        /// 
        internal static bool HasLine(this Shape shape)
        {
            try
            {
                return shape.Line.Visible == MsoTriState.msoTrue;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Determines whether the specified shape range has fill.
        /// </summary>
        /// <param name="shapeRange">The shape range.</param>
        /// <returns>
        ///   <c>true</c> if the specified shape range has fill; otherwise, <c>false</c>.
        /// </returns>
        /// 
        internal static bool HasFill(this ShapeRange shapeRange)
        {
            try
            {
                // For a multi-shape range, Fill.Visible can come back as mixed, and that case
                // returns false.
                return shapeRange.Fill.Visible == MsoTriState.msoTrue;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// The shape's top-left corner on screen, in pixels, in the active window.
        /// </summary>
        internal static PuCommon.Model.Notifications.PuPoint GetAbsolutePosition(this Shape shape)
        {
            return WindowsHelper.GetAbsolutePosition(shape.Left, shape.Top, ConstantsExcel.Instance.Application.ActiveWindow);
        }
    }
}
