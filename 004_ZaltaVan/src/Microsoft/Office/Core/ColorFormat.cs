using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// RGB is the default member, so reading the object without a member name returns the RGB
    /// value.
    /// </summary>
    [TypeIdentifier]
    [ComImport]
    [Guid("000C0312-0000-0000-C000-000000000046")]
    [DefaultMember("RGB")]
    public interface ColorFormat : _IMsoDispObj
    {
        /// <summary>
        /// Packed colour as an int; setting it is expected to switch Type to RGB.
        /// </summary>
        [DispId(0)]
        int RGB
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(101)]
        MsoColorType Type
        {
            [DispId(101)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Use this instead of RGB for colours that follow the document theme.
        /// </summary>
        [DispId(104)]
        MsoThemeColorIndex ObjectThemeColor
        {
            [DispId(104)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(104)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
