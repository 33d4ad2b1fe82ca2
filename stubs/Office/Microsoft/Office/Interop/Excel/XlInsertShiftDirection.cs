// Stand-in for Office's Microsoft.Office.Interop.Excel.XlInsertShiftDirection (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Only two directions, both negative. A value of 0 names neither.
    /// </summary>
    public enum XlInsertShiftDirection
    {
        xlShiftDown = -4121, // 0xFFFFEFD7
        xlShiftToRight = -4161, // 0xFFFFEFBF
    }
}
