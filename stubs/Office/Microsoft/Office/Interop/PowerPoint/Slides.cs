// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Slides (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.PowerPoint;

namespace Microsoft.Office.Interop.PowerPoint
{
    public partial interface Slides : Collection
    {
        new IEnumerator GetEnumerator();
    } //Slides

} //Microsoft.Office.Interop.PowerPoint
