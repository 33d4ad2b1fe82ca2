/*
 * Receives notice, by full name, that a document was closed.
 */
namespace ZaltaVan.Model.Interfaces {
	internal interface IOfficeDocumentNotifiable {
		void NotifyDocumentClosed(string documentFullName);
	}
}
