using System;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;


using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.Ppt
{
    public static class ShapeExtension
    {
        /// <summary>
        /// Allow us to check if a shape has some texts.
        /// </summary>
        /// <param name="shape">Shape tested</param>
        /// <returns>true if shape has some texts</returns>
        public static bool HasText(this Shape shape)
        {
            // The && keeps TextFrame unread when no text frame is reported, including shapes whose
            // check threw.
            return shape.HasTextFrame() && shape.TextFrame.HasText == MsoTriState.msoTrue;
        }

        public static bool HasTextFrame(this Shape shape)
        {
            try
            {
                // Only msoTrue counts; any other tri-state value yields false.
                return shape.HasTextFrame == MsoTriState.msoTrue;
            }
            catch (Exception exception)
            {
                // Some shapes may raise exceptions when trying to get HasTextFrame (instead of returning a value)
                // Let's just track the exception and return false
                exception.Error();
                return false;
            }

        }
    }
}
