namespace ZaltaVan.Model.Services
{
    /// <summary>
    /// Interface for services that need to respond to document state changes.
    /// </summary>
    public interface IDocumentStateListener
    {
        /// <summary>
        /// Document ids are plain strings. Listeners should match them exactly.
        /// </summary>
        void DocumentOpened(string documentId);
        void DocumentClosed(string documentId);
        /// <summary>
        /// Handle a change between IDs of a document.
        /// </summary>
        void DocumentIdChanged(string oldId, string newId);
    }
}
