/*
 * Slide animation category using only PuCleaner's counting and navigation.
 */
namespace SydaRel.Model.Clean
{
    class PuSlideAnimations : PuCleaner
    {
    }
}
