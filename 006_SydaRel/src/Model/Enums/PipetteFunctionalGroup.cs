/*
 * Pipette property groups. None takes 0 implicitly and the rest are pinned to 1–11, so inserting
 * members cannot renumber them.
 */
namespace SydaRel.Model.Enums
{
    internal enum PipetteFunctionalGroup
    {
        None,
        ShapeFormatFillColor = 1,
        ShapeFormatLineStyle = 2,
        ShapeFormatType = 3,
        ShapeFormatAngles = 4,
        ShapeFormatShapeSize = 5,
        TextFormatFontSizeColor = 6,
        TextFormatTextAnchor = 7,
        TextFormatMargins = 8,
        TextFormatBullet = 9,
        TextFormatLineSpacing = 10,
        Position = 11
    }
}
