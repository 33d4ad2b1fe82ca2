/*
 * Declares a service that opens or presets library panes by LibraryType, inserts content based on
 * the clipboard, and hands out the underlying IOfficeInserter for direct use.
 */
using ZaltaVan.ViewModels.Library;
namespace SydaRel.Model.Interfaces.Services
{
    #region using

    using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
    using ZaltaVan.ViewModels.Library;

    #endregion

    #pragma warning disable 1591
    public interface IOfficeInserterService
    {
        void OpenLibraryPane(LibraryType libraryType);

        void SetStartupLibrary(LibraryType libraryType);

        void InsertBasedOnClipboard();

        IOfficeInserter GetOfficeInserter();
    }
}
