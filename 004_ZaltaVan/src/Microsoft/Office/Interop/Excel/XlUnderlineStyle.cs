using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Negative values are Excel's own constants. The hex shows the same 32-bit pattern, for
    /// example -4119 is 0xFFFFEFE9.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlUnderlineStyle")]
    public enum XlUnderlineStyle
    {
        xlUnderlineStyleDouble = -4119, // 0xFFFFEFE9
        xlUnderlineStyleDoubleAccounting = 5,
        xlUnderlineStyleNone = -4142, // 0xFFFFEFD2
        xlUnderlineStyleSingle = 2,
        xlUnderlineStyleSingleAccounting = 4,
    } //XlUnderlineStyle

} //Microsoft.Office.Interop.Excel
