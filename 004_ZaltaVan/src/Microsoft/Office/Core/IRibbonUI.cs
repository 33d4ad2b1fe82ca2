using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// Ribbon callback object; member order and DispIds must match the Office type library or calls
    /// reach the wrong slot.
    /// </summary>
    [TypeIdentifier]
    [ComImport]
    [Guid("000C03A7-0000-0000-C000-000000000046")]
    public interface IRibbonUI
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Invalidate();

        /// <summary>
        /// Refreshes a single control by its id rather than the whole ribbon.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void InvalidateControl([In][MarshalAs(UnmanagedType.BStr)] string ControlID);
    }
}
