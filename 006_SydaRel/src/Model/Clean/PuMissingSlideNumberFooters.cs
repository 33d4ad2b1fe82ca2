/*
 * Missing slide-number footer category, adding no members to PuCleaner.
 */
namespace SydaRel.Model.Clean
{
    class PuMissingSlideNumberFooters : PuCleaner
    {
    }
}
