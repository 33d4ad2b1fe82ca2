// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Shapes (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint {
    public partial interface Shapes : IEnumerable {
        new IEnumerator GetEnumerator();
    }
}
