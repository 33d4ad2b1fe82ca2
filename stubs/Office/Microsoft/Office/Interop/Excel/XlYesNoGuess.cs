// Stand-in for Office's Microsoft.Office.Interop.Excel.XlYesNoGuess (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Numbers must match Excel's constants, not declaration order. xlNo is 2.
    /// </summary>
    public enum XlYesNoGuess
    {
        xlGuess = 0,
        xlNo = 2,
        xlYes = 1,
    } //XlYesNoGuess

} //Microsoft.Office.Interop.Excel
