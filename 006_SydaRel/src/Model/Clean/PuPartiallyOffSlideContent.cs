/*
 * Partially-off-slide content category, adding no members to PuCleaner.
 */
namespace SydaRel.Model.Clean
{
    class PuPartiallyOffSlideContent : PuCleaner
    {
    }
}
