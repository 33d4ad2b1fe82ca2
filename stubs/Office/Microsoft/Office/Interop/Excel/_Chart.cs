// Stand-in for Office's Microsoft.Office.Interop.Excel._Chart (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public partial interface _Chart
    {
        void Paste([Optional] object Type);

        dynamic SeriesCollection([Optional] object Index);

        /// <summary>
        /// Returns whether the export succeeded. Optional arguments may be omitted and are sent as
        /// missing.
        /// </summary>
        bool Export(string Filename, [Optional] object FilterName, [Optional] object Interactive);
    } //_Chart

} //Microsoft.Office.Interop.Excel
