using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint {
    [ComImport]
    [Guid("91493475-5A91-11CF-8700-00AA0060263B")]
    [DefaultMember("Item")]
    [TypeIdentifier]
    public interface Shapes : IEnumerable {
        /// <summary>
        /// DispId -4 is the standard COM enumerator id, so foreach over shapes works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }
}
