/*
 * Internal enum with twelve functional groups. None is zero, so an unset value equals None. Shape
 * and text groups carry ShapeFormat and TextFormat prefixes.
 */
namespace SydaRel.Model.SmartPainter
{
    internal enum SmartPainterFunctionalGroup
    {
        None,
        ShapeFormatFillColor,
        ShapeFormatLineStyle,
        ShapeFormatType,
        ShapeFormatAngles,
        ShapeFormatShapeSize,
        TextFormatFontSizeColor,
        TextFormatTextAnchor,
        TextFormatMargins,
        TextFormatBullet,
        TextFormatLineSpacing,
        Position
    }
}
