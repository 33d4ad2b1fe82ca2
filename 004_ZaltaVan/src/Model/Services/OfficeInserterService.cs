/*
 * An abstract base that sends library pane and clipboard insert requests to an inserter supplied
 * by each subclass. The OfficeInserter property is read again on every call, so a subclass can
 * return a different inserter over time.
 */
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.ViewModels.Library;

namespace ZaltaVan.Model.Services;

public abstract class OfficeInserterService : IOfficeInserterService
{
    public abstract IOfficeInserter OfficeInserter { get; }

    public void OpenLibraryPane(LibraryType libraryType)
    {
        OfficeInserter.OpenLibraryPane(libraryType);
    }

    public void SetStartupLibrary(LibraryType libraryType)
    {
        OfficeInserter.SetStartupLibrary(libraryType);
    }

    public void InsertBasedOnClipboard()
    {
        OfficeInserter.InsertBasedOnClipboard();
    }
}
