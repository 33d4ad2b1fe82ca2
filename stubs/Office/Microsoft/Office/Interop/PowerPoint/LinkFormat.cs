// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.LinkFormat (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    public partial interface LinkFormat {
        /// <summary>
        /// Setting SourceFullName repoints the link, and Update then re-reads the linked data from
        /// that source.
        /// </summary>
        string SourceFullName {
            get;
            set;
        }

        void Update();
    } //LinkFormat

} //Microsoft.Office.Interop.PowerPoint
