// Stand-in for Office's Microsoft.Office.Interop.Excel.XlPictureAppearance (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// No member is 0, so default(XlPictureAppearance) names neither appearance.
    /// </summary>
    public enum XlPictureAppearance
    {
        xlPrinter = 2,
        xlScreen = 1,
    } //XlPictureAppearance

} //Microsoft.Office.Interop.Excel
