/*
 * Links one main-sequence effect and its 1-based index to the effect that takes its place after a
 * swap.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Swap
{
    internal class AnimationSwapInfo
    {
        public int IndexSourceEffect { get; init; }

        public IPptEffect SourceEffect { get; init; }

        public IPptEffect TargetEffect { get; set; }
    }
}
