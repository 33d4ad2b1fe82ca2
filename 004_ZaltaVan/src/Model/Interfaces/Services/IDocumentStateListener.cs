/*
 * Receives document open, close and id-change events keyed by document id.
 */
namespace ZaltaVan.Model.Interfaces.Services {
	public interface IDocumentStateListener {
		void DocumentOpened(string documentId);

		void DocumentClosed(string documentId);

		void DocumentIdChanged(string oldId, string newId);
	}
}
