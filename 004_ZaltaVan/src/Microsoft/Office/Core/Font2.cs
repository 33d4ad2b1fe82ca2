using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// Partial view of the Office text font interface; only the members used are declared, bound by
    /// DispId through late-bound dispatch.
    /// </summary>
    [TypeIdentifier]
    [ComImport]
    [Guid("000C039A-0000-0000-C000-000000000046")]
    public interface Font2 : _IMsoDispObj
    {
        /// <summary>
        /// The setter writes straight through to Office, so the value must be a valid underline
        /// type.
        /// </summary>
        [DispId(11)]
        MsoTextUnderlineType UnderlineStyle
        {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Fill, Glow, Reflection and Shadow are read-only here; their settings are changed through
        /// the returned format objects.
        /// </summary>
        [DispId(15)]
        FillFormat Fill
        {
            [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(16)]
        GlowFormat Glow
        {
            [DispId(16)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(17)]
        ReflectionFormat Reflection
        {
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(19)]
        ShadowFormat Shadow
        {
            [DispId(19)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
