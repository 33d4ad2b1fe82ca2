/*
 * Fully-off-slide content category; counts and position come from PuCleaner alone.
 */
namespace SydaRel.Model.Clean
{
    class PuFullyOffSlideContent : PuCleaner
    {
    }
}
