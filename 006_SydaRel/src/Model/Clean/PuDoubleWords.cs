/*
 * Doubled-word issue category relying entirely on PuCleaner's counting and navigation.
 */
namespace SydaRel.Model.Clean
{
    class PuDoubleWords : PuCleaner
    {
    }
}
