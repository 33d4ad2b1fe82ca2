/*
 * Slide notes category; counting and navigation come from PuCleaner.
 */
namespace SydaRel.Model.Clean
{
    class PuSlideNotes : PuCleaner
    {
    }
}
