/*
 * The enum has no access modifier, so it is internal. It has seventeen members, with
 * OutlineForeColorRgb at zero.
 */
namespace SydaRel.Model.Select
{
    enum SelectToolType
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
        FillColor,
        AutoShape
    }
}
