using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.PowerPoint;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [Guid("91493469-5A91-11CF-8700-00AA0060263B")]
    [CompilerGenerated]
    [TypeIdentifier]
    [DefaultMember("Item")]
    public interface Slides : Collection
    {
        /// <summary>
        /// Redeclared with DispId -4, the COM new-enumerator id, so that foreach walks the slides.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    } //Slides

} //Microsoft.Office.Interop.PowerPoint
