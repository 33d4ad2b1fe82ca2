/*
 * Picture alt-text category; all state and navigation comes from PuCleaner.
 */
namespace SydaRel.Model.Clean
{
    class PuPicturesAltText : PuCleaner
    {
    }
}
