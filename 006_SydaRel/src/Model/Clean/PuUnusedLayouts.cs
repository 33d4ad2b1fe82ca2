/*
 * Unused layout category with no members beyond PuCleaner's.
 */
namespace SydaRel.Model.Clean
{
    class PuUnusedLayouts : PuCleaner
    {
    }
}
