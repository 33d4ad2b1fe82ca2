/*
 * Extension helpers over Excel interop shapes: read-only probes for text, fill, line, grouping,
 * charts and aspect-ratio lock, and mutators that strip visual effects and text margins. A
 * key/value tag is stored as JSON in the shape's alternative text and read back from it. The
 * probes catch and log COM errors and answer false or an empty string. RemoveShapeEffects and
 * RemoveMargins let errors propagate, except those raised during bevel removal.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.COM;
using Shape = Microsoft.Office.Interop.Excel.Shape;


namespace ZaltaVan.Model.Excel
{
	public static class ExcelShapeExtension
	{
		public static bool HasText(this Shape shape)
		{
			try
			{
				return shape.TextFrame2.HasText.IsTrue();
			}
			catch (Exception e)
			{
				LogHelper.Error(e, typeof(ExcelShapeExtension).Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}
		
		public static bool IsGroup(this Shape shape)
		{
			return shape.Type == MsoShapeType.msoGroup;
		}

		public static bool IsChart(this Shape shape)
		{
			return shape.HasChart.IsTrue();
		}

		/// <summary>
		/// Despite its name, this is true only when the text range holds non-empty text. An empty
		/// text frame returns false, and a shape whose text frame cannot be read is logged as an
		/// error and returns false.
		/// </summary>
		public static bool HasTextFrame(this Shape shape)
		{ 
			 try
             {
                 var hasText = string.IsNullOrEmpty(shape.TextFrame2.TextRange.Text);
                 return !hasText;
             }
             catch (Exception e)
             {
                 LogHelper.Error(e, typeof(ExcelShapeExtension).Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
                 return false;
             }
        }

		/// <summary>
		/// Bevels are cleared first inside their own try. The remaining resets are unguarded, so a
		/// shape that rejects one setting aborts the call and leaves the later effects unchanged.
		/// </summary>
		public static void RemoveShapeEffects(this Shape shape)
		{
			TryRemoveBevel(shape);
			shape.Glow.Radius = 0;
			shape.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
			shape.SoftEdge.Type = MsoSoftEdgeType.msoSoftEdgeTypeNone;
			shape.Shadow.Visible = MsoTriState.msoFalse;
			shape.ThreeD.Visible = MsoTriState.msoFalse;

			// Text effects are reset only when the shape holds non-empty text, as HasTextFrame
			// decides.
			if (HasTextFrame(shape))
			{
				shape.TextFrame2.ThreeD.Z = 0;
				shape.TextFrame2.ThreeD.RotationX = 0;
				shape.TextFrame2.ThreeD.RotationY = 0;
				shape.TextFrame2.ThreeD.RotationZ = 0;
				shape.TextFrame2.WarpFormat = MsoWarpFormat.msoWarpFormat1;
				shape.TextFrame2.TextRange.Font.Reflection.Type = MsoReflectionType.msoReflectionTypeNone;
				shape.TextFrame2.TextRange.Font.Glow.Radius = 0;
				shape.TextFrame2.TextRange.Font.Glow.Transparency = 0;
				shape.TextFrame2.TextRange.Font.Shadow.Visible = MsoTriState.msoFalse;
			}
		}

		/// <summary>
		/// Each bevel is written only when it is not already none. The first failure is logged and
		/// skips all remaining bevel steps.
		/// </summary>
		private static void TryRemoveBevel(this Shape shape)
		{
			try
			{
				if (shape.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone)
				{
					shape.ThreeD.BevelBottomType = MsoBevelType.msoBevelNone;
				}

				if (shape.ThreeD.BevelTopType != MsoBevelType.msoBevelNone)
				{
					shape.ThreeD.BevelTopType = MsoBevelType.msoBevelNone;
				}

				if (HasTextFrame(shape))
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
				LogHelper.Error(e, typeof(ExcelShapeExtension).Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Writes through TextFrame rather than TextFrame2, and errors are not caught.
		/// </summary>
		public static void RemoveMargins(this Shape shape)
		{
			shape.TextFrame.MarginBottom = 0;
			shape.TextFrame.MarginLeft = 0;
			shape.TextFrame.MarginRight = 0;
			shape.TextFrame.MarginTop = 0;
		}

		public static bool IsLocked(this Shape shape)
		{
			// msoCTrue is also accepted as a locked aspect ratio.
			return shape.LockAspectRatio.IsTrue() || shape.LockAspectRatio == MsoTriState.msoCTrue;
		}


        /// <summary>
        /// Alternative text that fails to deserialize is logged and gives false, and a null result
        /// also gives false. The key comparison is ordinal and case-sensitive.
        /// </summary>
        public static bool HasAlternativeTextKey(this Shape shape, string key)
        {
            try
            {
                if (string.IsNullOrEmpty(shape.AlternativeText))
                {
                    return false;
                }

                PuKeyValue kvp = JsonExtensions.Deserialize<PuKeyValue>(shape.AlternativeText);

                if (kvp == null)
                {
                    return false;
                }

                return kvp.Key == key;
            }
            catch (Exception e)
            {
                LogHelper.Error(e, typeof(ExcelShapeExtension).Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Replaces the whole alternative text, so any existing description is lost. For example,
        /// after ("id", "42"), GetAlternativeTextValue("id") returns "42" while ("ID") returns an
        /// empty string.
        /// </summary>
        public static void SetAlternativeTextKeyValue(this Shape shape, string key, string value)
        {
            try
            {
                PuKeyValue kvp = new PuKeyValue(key, value);

                shape.AlternativeText = JsonExtensions.Serialize(kvp);
            }
            catch (Exception e)
            {
                LogHelper.Error(e, typeof(ExcelShapeExtension).Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }
        }

        public static string GetAlternativeTextValue(this Shape shape, string key)
        {
            try
            {
                // The alternative text is deserialized twice: once inside HasAlternativeTextKey
                // and again below to read the value.
                if (!shape.HasAlternativeTextKey(key))
                {
                    return string.Empty;
                }

                PuKeyValue kvp = JsonExtensions.Deserialize<PuKeyValue>(shape.AlternativeText);
                return kvp.Value;
            }
            catch (Exception e)
            {
                LogHelper.Error(e, typeof(ExcelShapeExtension).Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
                return string.Empty;
            }
        }


        /// <summary>
        /// Reports the fill's visibility flag. A read error is logged and counts as no fill.
        /// </summary>
        public static bool HasFill(this Shape shape)
		{
			try
			{
				return shape.Fill.Visible.IsTrue();
			}
			catch (Exception e)
			{
				LogHelper.Error(e, typeof(ExcelShapeExtension).Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}

		/// <summary>
		/// Reports the outline's visibility flag. A read error is logged and counts as no line.
		/// </summary>
		public static bool HasLine(this Shape shape)
		{
			try
			{
				return shape.Line.Visible.IsTrue();
			}
			catch (Exception e)
			{
				LogHelper.Error(e, typeof(ExcelShapeExtension).Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
				return false;
			}
		}
	}
}
