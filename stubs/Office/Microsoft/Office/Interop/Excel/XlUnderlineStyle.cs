// Stand-in for Office's Microsoft.Office.Interop.Excel.XlUnderlineStyle (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Negative values are Excel's own constants. The hex shows the same 32-bit pattern, for
    /// example -4119 is 0xFFFFEFE9.
    /// </summary>
    public enum XlUnderlineStyle
    {
        xlUnderlineStyleDouble = -4119, // 0xFFFFEFE9
        xlUnderlineStyleDoubleAccounting = 5,
        xlUnderlineStyleNone = -4142, // 0xFFFFEFD2
        xlUnderlineStyleSingle = 2,
        xlUnderlineStyleSingleAccounting = 4,
    } //XlUnderlineStyle

} //Microsoft.Office.Interop.Excel
