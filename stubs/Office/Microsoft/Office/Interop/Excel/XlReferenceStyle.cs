// Stand-in for Office's Microsoft.Office.Interop.Excel.XlReferenceStyle (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlReferenceStyle
    {
        xlA1 = 1,
        /// <summary>
        /// Negative like other Excel constants. Never assume xlR1C1 is 2.
        /// </summary>
        xlR1C1 = -4150, // 0xFFFFEFCA
    } //XlReferenceStyle

} //Microsoft.Office.Interop.Excel
