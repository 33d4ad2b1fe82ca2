/*
 * Declares one operation that takes the presentation cleaner and attempts document property
 * removal.
 */
namespace SydaRel.Model.Clean.Cleaner.DocumentProperties
{
    internal interface IDocumentPropertiesManager
    {
        void TryRemoveDocumentProperties(PuPresentationCleaner presentationCleaner);
    }
}
