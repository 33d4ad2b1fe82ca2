/*
 * Four edges for placing the progress tool; Top is 0, the default.
 */
namespace SydaRel.Model.Enums
{
    internal enum ProgressToolPosition
    {
        Top,
        Bottom,
        Right,
        Left
    }
}
