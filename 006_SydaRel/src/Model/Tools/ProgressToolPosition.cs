/*
 * Four progress tool positions. Top is zero, so it is the default.
 */
namespace SydaRel.Model.Tools
{
    internal enum ProgressToolPosition
    {
        Top,
        Bottom,
        Right,
        Left
    }
}
