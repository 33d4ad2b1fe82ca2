// Stand-in for PowerPoint's Microsoft.Office.Interop.PowerPoint.Collection (PowerPoint type library): plain interface, no COM.
using System.Collections;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Collection : IEnumerable
    {
    }
}
