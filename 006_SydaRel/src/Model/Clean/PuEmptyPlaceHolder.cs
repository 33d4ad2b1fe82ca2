/*
 * Empty-placeholder issue category with no members beyond those of PuCleaner.
 */
namespace SydaRel.Model.Clean
{
    class PuEmptyPlaceHolder : PuCleaner
    {
    }
}
