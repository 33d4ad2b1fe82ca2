using ZaltaVan.Model.Helpers;
using PuCommon.Model;
using System;
using ZaltaVan.Model;
using ZaltaVan.Model.Office;

namespace CalreNix.Model.COM
{
    /// <summary>
    /// Word color format extension
    /// </summary>
    public static class WordColorFormatExtension
    {
        /// <summary>
        /// Return true if we can get Rgb, false otherwise
        /// Used for default color or automatic color (this is an error to ask for RGB in these two cases)
        /// </summary>
        public static bool CanGetRgb(this Microsoft.Office.Interop.Word.ColorFormat colorFormat)
        {
            try
            {
                // Int32.MinValue is the value this check treats as meaning no single RGB, as for
                // automatic or default colours.
                if (colorFormat.RGB == Int32.MinValue)
                {
                    return false;
                }

                // A mixed colour type has no single RGB value either, so it is rejected even when
                // RGB reads without error.
                if (colorFormat.Type == Microsoft.Office.Core.MsoColorType.msoColorTypeMixed)
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                // System.Runtime.InteropServices.COMException: This method or property is not available because 
                // the selection does not contain a visible chart.
                return false;
            }
        }

        /// <summary>
        /// Return true if we can get Rgb, false otherwise
        /// Used for default color or automatic color (this is an error to ask for RGB in these two cases)
        /// </summary>
        public static bool CanGetRgb(this Microsoft.Office.Core.ColorFormat colorFormat)
        {
            try
            {
                if (colorFormat.RGB == Int32.MinValue)
                {
                    return false;
                }

                if (colorFormat.Type == Microsoft.Office.Core.MsoColorType.msoColorTypeMixed)
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                // System.Runtime.InteropServices.COMException: This method or property is not available because 
                // the selection does not contain a visible chart.
                return false;
            }
        }

        /// <summary>
        /// Set color
        /// </summary>
        public static void SetColor(this Microsoft.Office.Interop.Word.ColorFormat colorFormat, string hexaColor)
        {
            // The hex string is turned into a PuColor here; a bad string fails in the PuColor
            // constructor, before any COM call.
            colorFormat.SetColor(new PuColor(hexaColor));
        }

        /// <summary>
        /// Set color
        /// </summary>
        public static void SetColor(this Microsoft.Office.Interop.Word.ColorFormat colorFormat, PuColor puColor)
        {
            OfficeGlobals.Instance.ColorHelper.SetColorWord(colorFormat, puColor);
        }

        /// <summary>
        /// Set color
        /// </summary>
        public static void SetColor(this Microsoft.Office.Core.ColorFormat colorFormat, PuColor puColor)
        {
            OfficeGlobals.Instance.ColorHelper.SetColor(colorFormat, puColor);
        }

        /// <summary>
        /// Set color
        /// </summary>
        public static void SetColor(this Microsoft.Office.Core.ColorFormat colorFormat, string hexaColor)
        {
            OfficeGlobals.Instance.ColorHelper.SetColor(colorFormat, new PuColor(hexaColor));
        }

        /// <summary>
        /// Set color
        /// </summary>
        public static void SetColor(dynamic colorFormat, PuColor puColor)
        {
            OfficeGlobals.Instance.ColorHelper.SetColorPpt(colorFormat, puColor);
        }
    }
}
