/*
 * Defines stored counterparts of Office's gradient style and preset gradient enums, and extension
 * methods that convert each way with a plain cast. The casts rely on each member having the same
 * number as its Office counterpart. A number with no named member passes through unchanged, since
 * enum casts do not check it.
 */
using Microsoft.Office.Core;
using PuCommon.Model.Serialization;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Office's gradient styles under stored names, with Office's values.
    /// </summary>
    [PuSerializable]
    public enum PuGradientStyle
    {
        Mixed = -2,
        Horizontal = 1,
        Vertical = 2,
        DiagonalUp = 3,
        DiagonalDown = 4,
        FromCorner = 5,
        FromTitle = 6,
        FromCenter = 7
    }

    /// <summary>
    /// Office's preset gradients under stored names, with Office's values.
    /// </summary>
    [PuSerializable]
    public enum PuPresetGradientType
    {
        Mixed = -2,
        /// <summary>
        /// Numbers follow on from 1 by implicit increment, so LateSunset is 2, Nightfall 3 and so
        /// on up to Sapphire at 24; inserting or reordering a member shifts every later value and
        /// breaks the casts.
        /// </summary>
        EarlySunset = 1, LateSunset, Nightfall, Daybreak, Horizon, Desert, Ocean, CalmWater, Fire, Fog, Moss,
        Peacock, Wheat, Parchment, Mahogany, Rainbow, RainbowII, Gold, GoldII, Brass, Chrome, ChromeII,
        Silver, Sapphire
    }

    public static class PuGradientExtension
    {
        public static MsoGradientStyle ToOfficeGradientStyle(this PuGradientStyle style) => (MsoGradientStyle)style;

        public static PuGradientStyle ToPuGradientStyle(this MsoGradientStyle style) => (PuGradientStyle)style;

        public static MsoPresetGradientType ToOfficePresetGradientType(this PuPresetGradientType type) => (MsoPresetGradientType)type;

        public static PuPresetGradientType ToPuPresetGradientType(this MsoPresetGradientType type) => (PuPresetGradientType)type;
    }
}
