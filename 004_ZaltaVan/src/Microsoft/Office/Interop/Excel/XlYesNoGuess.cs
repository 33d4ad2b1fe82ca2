using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Numbers must match Excel's constants, not declaration order. xlNo is 2.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlYesNoGuess")]
    public enum XlYesNoGuess
    {
        xlGuess = 0,
        xlNo = 2,
        xlYes = 1,
    } //XlYesNoGuess

} //Microsoft.Office.Interop.Excel
