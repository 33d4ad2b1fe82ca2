/*
 * Two directions. LeftToRight is zero, so an unset value equals it.
 */
namespace SydaRel.Model.Swap
{
    internal enum SwapType
    {
        LeftToRight,
        RightToLeft
    }
}
