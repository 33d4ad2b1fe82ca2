using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Core
{
    [TypeIdentifier]
    [ComImport]
    [Guid("000C0314-0000-0000-C000-000000000046")]
    public interface FillFormat : _IMsoDispObj
    {
        /// <summary>
        /// Returns a live colour object, so changing its RGB alters the fill directly.
        /// </summary>
        [DispId(101)]
        ColorFormat ForeColor
        {
            [DispId(101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
