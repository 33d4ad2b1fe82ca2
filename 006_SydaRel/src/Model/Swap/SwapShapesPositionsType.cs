/*
 * Internal enum with six swap modes. TopLeftAnchor is zero, so it is the default.
 */
namespace SydaRel.Model.Swap
{
    internal enum SwapShapesPositionsType
    {
        TopLeftAnchor,
        TopRightAnchor,
        TopCenterAnchor,
        MiddleCenterAnchor,
        FormattedText,
        TextOnly
    }
}
