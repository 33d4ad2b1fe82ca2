using ZaltaVan.Model.Inserter;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Services;
using ZaltaVan.ViewModels.Library;
using SydaRel.Model.Library;
using SydaRel.ViewModels.Library;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Inserter
{
    /// <inheritdoc />
    class PptInserterFactory : IPptInserterFactory
    {
        /// <inheritdoc />
        public IPptInserter Create(IPuServiceProvider serviceProvider)
        {
            var model = new PuPptInserter(serviceProvider);
            // The proxy below receives this check together with the model. The thresholds 50, 150, 15 and 15
            // are passed to its constructor as given.
            var inserterIPCheck = new LibraryInserterIpCheck(serviceProvider.GetService<ZaltaVan.Model.Interfaces.IPuOfficeApplication>(), 50, 150, 15, 15);
            // Callers always receive the proxy, never the bare PuPptInserter, so every insert goes
            // through the check first.
            return new PptLibraryInserterProxy(model, inserterIPCheck);
        }
    }
}
