/*
 * Creates the PowerPoint office inserter, handing the given service provider straight to a new
 * PuPptInserter on each call.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.ViewModels.Library;
using SydaRel.Model.Interfaces;
using SydaRel.Model.Interfaces.Services;
using SydaRel.ViewModels.Library;

namespace SydaRel.Model.Factories
{
    internal class PptOfficeInserterFactory : IOfficeInserterFactory
    {
        public IOfficeInserter Create(IPuServiceProvider serviceProviderPpt)
        {
            return new PuPptInserter(serviceProviderPpt);
        }
    }
}
