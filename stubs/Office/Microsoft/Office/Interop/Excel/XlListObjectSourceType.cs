// Stand-in for Office's Microsoft.Office.Interop.Excel.XlListObjectSourceType (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// xlSrcExternal is 0, so an unset value reads as an external source.
    /// </summary>
    public enum XlListObjectSourceType
    {
        xlSrcExternal = 0,
        xlSrcRange = 1,
        xlSrcXml = 2,
        xlSrcQuery = 3,
        xlSrcModel = 4
    } //XlListObjectSourceType
}
