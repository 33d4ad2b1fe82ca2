/*
 * Four anchor points for swapping shape positions, plus Text for swapping text.
 */
namespace SydaRel.Model.Enums
{
    internal enum SwapShapesPositionsType
    {
        TopLeftAnchor,
        TopRightAnchor,
        TopCenterAnchor,
        MiddleCenterAnchor,
        Text,
    }
}
