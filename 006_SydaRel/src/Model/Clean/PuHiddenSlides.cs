/*
 * Hidden-slide issue category using only PuCleaner's counting and navigation.
 */
namespace SydaRel.Model.Clean
{
    class PuHiddenSlides : PuCleaner
    {
    }
}
