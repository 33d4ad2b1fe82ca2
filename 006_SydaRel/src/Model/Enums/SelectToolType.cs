/*
 * Sixteen properties that select-same can compare shapes on; OutlineForeColorRgb, being first, is
 * the default 0.
 */
namespace SydaRel.Model.Enums
{
    internal enum SelectToolType
    {
        OutlineForeColorRgb,
        OutlineWeight,
        OutlineDashStyle,
        OutlineBeginArrowheadStyle,
        OutlineEndArrowheadStyle,
        OutlineBeginAndEndArrowheadStyle,
        Text,
        FontSize,
        FontName,
        FontColor,
        Size,
        Width,
        Height,
        Type,
        ShapeName,
        FillColor
    }
}
