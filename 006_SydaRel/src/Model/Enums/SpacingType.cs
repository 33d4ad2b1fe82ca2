/*
 * Increase or decrease of horizontal or vertical spacing, one member per spacing button.
 */
namespace SydaRel.Model.Enums
{
    internal enum SpacingType
    {
        IncreaseHorizontal,
        DecreaseHorizontal,
        IncreaseVertical,
        DecreaseVertical
    }
}
