// Stand-in for Office's Microsoft.Office.Core.MsoColorType, Microsoft.Office.Core.MsoAutoSize, Microsoft.Office.Core.MsoHorizontalAnchor, Microsoft.Office.Core.MsoPresetLightingSoftness, Microsoft.Office.Core.GlowFormat, Microsoft.Office.Core.GradientStop, Microsoft.Office.Core.GradientStops (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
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
        msoAutoSizeTextToFit = 2,
    }

    public enum MsoHorizontalAnchor
    {
        msoHorizontalAnchorMixed = -2,
        /// <summary>
        /// Numbering starts at 1, so 0 is not a valid anchor.
        /// </summary>
        msoAnchorNone = 1,
        msoAnchorCenter = 2,
    }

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
    public partial interface GlowFormat : _IMsoDispObj
    {
        float Radius
        {
            get;
            set;
        }

        float Transparency
        {
            get;
            set;
        }
    }

    public partial interface GradientStop : _IMsoDispObj
    {
        float Position { get; set; }
        float Transparency { get; set; }
        ColorFormat Color
        {
            get;
        }
    }

    public partial interface GradientStops : _IMsoDispObj, IEnumerable
    {
        int Count { get; }
        void Delete(int Index = -1);
        void Insert(int RGB, float Position, float Transparency = 0f, int Index = -1);
        /// <summary>
        /// The index is passed unchanged to Office, which counts stops from 1, not 0.
        /// </summary>
        GradientStop this[int Index]
        {
            get;
        }
    }
}
