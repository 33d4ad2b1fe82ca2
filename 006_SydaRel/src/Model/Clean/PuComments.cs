/*
 * Comment issue category; all counting and navigation comes from PuCleaner.
 */
namespace SydaRel.Model.Clean
{
    class PuComments : PuCleaner
    {
    }
}
