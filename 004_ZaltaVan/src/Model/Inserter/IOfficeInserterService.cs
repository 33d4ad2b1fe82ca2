/*
 * Exposes the Office inserter, opens a library pane or sets the startup library by LibraryType,
 * and inserts based on the clipboard.
 */
using ZaltaVan.ViewModels.Library;
using ZaltaVan.Model.Library;

namespace ZaltaVan.Model.Inserter
{
    public interface IOfficeInserterService
    {
        IOfficeInserter OfficeInserter { get; }
        void OpenLibraryPane(LibraryType libraryType);
        void SetStartupLibrary(LibraryType libraryType);
        void InsertBasedOnClipboard();
    }
}
