/*
 * Document-properties issue category, adding nothing to PuCleaner's counting and navigation.
 */
namespace SydaRel.Model.Clean
{
    class PuDocumentProperties : PuCleaner
    {
    }
}
