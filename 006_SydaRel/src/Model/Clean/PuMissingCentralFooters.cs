/*
 * Missing central footer category, adding no members to PuCleaner.
 */
namespace SydaRel.Model.Clean
{
    class PuMissingCentralFooters : PuCleaner
    {
    }
}
