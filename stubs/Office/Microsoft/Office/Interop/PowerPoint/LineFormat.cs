// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.LineFormat (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint {
    public partial interface LineFormat
    {
        ColorFormat ForeColor
        {
            get;
            set;
        }
    }
}
