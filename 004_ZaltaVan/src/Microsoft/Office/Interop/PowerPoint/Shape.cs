using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint {
    /// <summary>
    /// Embedded view of the PowerPoint shape. The GUID must equal Office's so this type is treated
    /// as equivalent to the full interop type.
    /// </summary>
    [ComImport]
    [Guid("91493479-5A91-11CF-8700-00AA0060263B")]
    [TypeIdentifier]
    public interface Shape {
        [DispId(107)]
        FillFormat Fill {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(107)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(112)]
        LineFormat Line {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(112)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(115)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(115)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(115)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Copies the shape to the clipboard, replacing its current contents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2010)]
        void Copy();
    }
}
