/*
 * Assembles the library inserter by wrapping a PuPptInserter and an IP check object in a
 * PptLibraryInserterProxy, which is returned as the IPptInserter.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Library;
using SydaRel.ViewModels.Library;

namespace SydaRel.Model.Factories
{
    internal class PptInserterFactory : IPptInserterFactory
    {
        public IPptInserter Create(IPuServiceProvider serviceProviderPpt)
        {
            var puInserterPpt = new PuPptInserter(serviceProviderPpt);
            // The Office application service is resolved from the same provider that the inserter
            // receives, so both work against one application.
            var officeManager = serviceProviderPpt.GetService<ZaltaVan.Model.Interfaces.IPuOfficeApplication>();
            var ipCheck = new LibraryInserterIpCheck(officeManager, 50, 150, 15, 15);
            return new PptLibraryInserterProxy(puInserterPpt, ipCheck);
        }
    }
}
