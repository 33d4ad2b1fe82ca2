using Microsoft.Office.Core;

namespace PuOfficeComWrapper.Ppt
{
    public static class FillFormatExtension
    {
        /// <summary>
        /// Only the linear gradient styles have an angle; the others (from a corner, from the
        /// centre, from the title) refuse one.
        /// </summary>
        public static bool SupportsAngle(this IFillFormat fillFormat)
        {
            switch (fillFormat.GradientStyle)
            {
                case MsoGradientStyle.msoGradientHorizontal:
                case MsoGradientStyle.msoGradientVertical:
                case MsoGradientStyle.msoGradientDiagonalUp:
                case MsoGradientStyle.msoGradientDiagonalDown:
                    return true;
                default:
                    return false;
            }
        }
    }
}
