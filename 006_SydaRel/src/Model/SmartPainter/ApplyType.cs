/*
 * Public enum with nineteen apply scopes. Selection is zero, so it is the default. The sixteen
 * Same… members come after SlideTitles.
 */
namespace SydaRel.Model.SmartPainter
{
    public enum ApplyType
    {
        Selection,
        AllShapes,
        SlideTitles,
        SameName,
        SameFillColor,
        SameType,
        SameHeight,
        SameWidth,
        SameSize,
        SameFontColor,
        SameFontName,
        SameFontSize,
        SameText,
        SameLineColor,
        SameLineWeight,
        SameLineDashStyle,
        SameLineArrowBeginStyle,
        SameLineArrowEndStyle,
        SameLineArrowBeginAndEndStyle
    }
}
