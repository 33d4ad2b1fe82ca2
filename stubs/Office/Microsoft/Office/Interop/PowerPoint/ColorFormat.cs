// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.ColorFormat (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [DefaultMember("RGB")]
    public partial interface ColorFormat
    {
        int RGB
        {
            get;
            set;
        }
    } //ColorFormat

} //Microsoft.Office.Interop.PowerPoint
