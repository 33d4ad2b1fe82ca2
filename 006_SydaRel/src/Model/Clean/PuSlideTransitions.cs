/*
 * Slide transition category, adding no members to PuCleaner.
 */
namespace SydaRel.Model.Clean
{
    class PuSlideTransitions : PuCleaner
    {
    }
}
