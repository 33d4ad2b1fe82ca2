/*
 * Multiple-blank issue category; counting and navigation are inherited from PuCleaner.
 */
namespace SydaRel.Model.Clean
{
    class PuMultipleBlanks : PuCleaner
    {
    }
}
