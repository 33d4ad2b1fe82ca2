/*
 * Internal enum with four spacing changes: increase or decrease, horizontal or vertical.
 */
namespace SydaRel.Model.Spacing
{
    internal enum SpacingType
    {
        IncreaseHorizontal,
        DecreaseHorizontal,
        IncreaseVertical,
        DecreaseVertical
    }
}
