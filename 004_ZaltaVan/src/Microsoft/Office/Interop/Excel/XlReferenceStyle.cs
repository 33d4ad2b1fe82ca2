using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlReferenceStyle")]
    public enum XlReferenceStyle
    {
        xlA1 = 1,
        /// <summary>
        /// Negative like other Excel constants. Never assume xlR1C1 is 2.
        /// </summary>
        xlR1C1 = -4150, // 0xFFFFEFCA
    } //XlReferenceStyle

} //Microsoft.Office.Interop.Excel
