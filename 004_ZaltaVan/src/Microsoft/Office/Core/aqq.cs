using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// The Mixed value -2 is returned when a selection holds differing values; it should not be
    /// written back.
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoColorType")]
    public enum MsoColorType
    {
        /// <summary>
        /// Negative sentinel, unlike the positive concrete kinds that follow.
        /// </summary>
        msoColorTypeMixed = -2,
        msoColorTypeRGB = 1,
        msoColorTypeScheme = 2,
        msoColorTypeCMYK = 3,
        msoColorTypeCMS = 4,
        msoColorTypeInk = 5,
    }

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoAutoSize")]
    public enum MsoAutoSize
    {
        msoAutoSizeMixed = -2,
        /// <summary>
        /// Zero means no automatic sizing; the other values choose whether the shape or the text
        /// adjusts.
        /// </summary>
        msoAutoSizeNone = 0,
        msoAutoSizeShapeToFitText = 1,
        msoAutoSizeTextToFitShape = 2,
    }

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoHorizontalAnchor")]
    public enum MsoHorizontalAnchor
    {
        msoHorizontalAnchorMixed = -2,
        /// <summary>
        /// Numbering starts at 1, so 0 is not a valid anchor.
        /// </summary>
        msoAnchorNone = 1,
        msoAnchorCenter = 2,
    }

    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoPresetLightingSoftness")]
    public enum MsoPresetLightingSoftness
    {
        msoPresetLightingSoftnessMixed = -2,
        msoLightingDim = 1,
        msoLightingNormal = 2,
        msoLightingBright = 3,
    }

    /// <summary>
    /// Radius and Transparency are floats; Transparency is a fraction from 0 to 1.
    /// </summary>
    [TypeIdentifier]
    [ComImport]
    [Guid("000C03BD-0000-0000-C000-000000000046")]
    public interface GlowFormat : _IMsoDispObj
    {
        [DispId(1)]
        float Radius
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(3)]
        float Transparency
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }

    [TypeIdentifier]
    [ComImport]
    [Guid("000C03BF-0000-0000-C000-000000000046")]
    public interface GradientStop : _IMsoDispObj
    {
        [DispId(1)]
        ColorFormat Color
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }

    /// <summary>
    /// Enumerable over GradientStop items; the indexer is DispId 0, so it serves as the default
    /// member.
    /// </summary>
    [TypeIdentifier]
    [Guid("000C03C0-0000-0000-C000-000000000046")]
    [ComImport]
    public interface GradientStops : _IMsoDispObj, IEnumerable
    {
        /// <summary>
        /// The index is passed unchanged to Office, which counts stops from 1, not 0.
        /// </summary>
        [DispId(0)]
        GradientStop this[[In] int Index]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
