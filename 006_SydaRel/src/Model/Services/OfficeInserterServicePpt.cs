/*
 * Adapts the PowerPoint office inserter to the IOfficeInserterService interface. The constructor
 * has the factory build one inserter from the service provider, and each method forwards to that
 * instance, which GetOfficeInserter also exposes.
 */
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Library;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;

namespace SydaRel.Model.Services
{
    class OfficeInserterServicePpt : IOfficeInserterService
    {
        private readonly IOfficeInserter _officeInserter;

        public OfficeInserterServicePpt(ZaltaVan.Model.Interfaces.Services.IPuServiceProvider serviceProvider, IOfficeInserterFactory inserterFactory)
        {
            // Built once per service instance, so every forwarded call and every caller of
            // GetOfficeInserter share the same inserter.
            _officeInserter = inserterFactory.Create(serviceProvider);
        }

        public void OpenLibraryPane(LibraryType libraryType)
        {
            _officeInserter.OpenLibraryPane(libraryType);
        }

        public void SetStartupLibrary(LibraryType libraryType)
        {
            _officeInserter.SetStartupLibrary(libraryType);
        }

        public void InsertBasedOnClipboard()
        {
            _officeInserter.InsertBasedOnClipboard();
        }

        public IOfficeInserter GetOfficeInserter() => _officeInserter;
    }
}
