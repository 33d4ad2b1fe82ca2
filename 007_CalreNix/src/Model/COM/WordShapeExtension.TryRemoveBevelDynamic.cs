/*
 * Clears the top and bottom bevels on a late-bound shape's 3-D format and, when HasTextFrame
 * agrees, on its text's 3-D format, then returns whether any bevel changed.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using System;
using word = Microsoft.Office.Interop.Word;

namespace CalreNix.Model.COM
{
    public static partial class WordShapeExtension
    {
        /// <summary>
        /// The shape is bound at runtime, so a shape that lacks ThreeD or TextFrame2 throws and
        /// ends up in the catch.
        /// </summary>
        private static bool TryRemoveBevelDynamic(dynamic shape)
        {
            // Any one bevel that was not already none makes this true.
            bool foundBevel = false;
            try
            {
                if (shape.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone )
                {
                    shape.ThreeD.BevelBottomType = MsoBevelType.msoBevelNone;
                    foundBevel = true;
                }
                if (shape.ThreeD.BevelTopType != MsoBevelType.msoBevelNone)
                {
                    shape.ThreeD.BevelTopType = MsoBevelType.msoBevelNone;
                    foundBevel = true;
                }

                // TextFrame2 is read only behind this check.
                if (HasTextFrame(shape))
                {
                    if (shape.TextFrame2.ThreeD.BevelTopType != MsoBevelType.msoBevelNone)
                    {
                        shape.TextFrame2.ThreeD.BevelTopType = MsoBevelType.msoBevelNone;
                        foundBevel = true;
                    }
                    if (shape.TextFrame2.ThreeD.BevelBottomType != MsoBevelType.msoBevelNone)
                    {
                        shape.TextFrame2.ThreeD.BevelBottomType = MsoBevelType.msoBevelNone;
                        foundBevel = true;
                    }
                }
                return foundBevel;
            }
            catch (Exception e)
            {
                // Bevels cleared before the failure stay cleared, so true can still come back even
                // though later steps were skipped.
                PuCommon.Model.Logging.LogHelper.Error(e);
                return foundBevel;
            }
        }
    }
}
