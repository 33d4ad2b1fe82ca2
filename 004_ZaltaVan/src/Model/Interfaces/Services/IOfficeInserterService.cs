/*
 * Opens a library pane or sets the startup library by type, inserts based on the clipboard, and
 * exposes the underlying inserter.
 */
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Library;

namespace ZaltaVan.Model.Interfaces.Services {
	public interface IOfficeInserterService {
		void OpenLibraryPane(LibraryType libraryType);

		void SetStartupLibrary(LibraryType libraryType);

		void InsertBasedOnClipboard();

		IOfficeInserter OfficeInserter { get; }
	}
}
