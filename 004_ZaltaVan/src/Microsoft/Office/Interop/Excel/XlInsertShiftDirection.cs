using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Only two directions, both negative. A value of 0 names neither.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlInsertShiftDirection")]
    public enum XlInsertShiftDirection
    {
        xlShiftDown = -4121, // 0xFFFFEFD7
        xlShiftToRight = -4161, // 0xFFFFEFBF
    }
}
