using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// No member is 0, so default(XlPictureAppearance) names neither appearance.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlPictureAppearance")]
    public enum XlPictureAppearance
    {
        xlPrinter = 2,
        xlScreen = 1,
    } //XlPictureAppearance

} //Microsoft.Office.Interop.Excel
