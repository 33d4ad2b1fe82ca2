// Stand-in for Office's Microsoft.Office.Interop.Excel.XlReferenceType (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Values are not in declaration order: xlRelRowAbsColumn is 3 and xlRelative is 4.
    /// </summary>
    public enum XlReferenceType
    {
        xlAbsolute = 1,
        xlAbsRowRelColumn = 2,
        xlRelative = 4,
        xlRelRowAbsColumn = 3,
    } //XlReferenceType

} //Microsoft.Office.Interop.Excel
