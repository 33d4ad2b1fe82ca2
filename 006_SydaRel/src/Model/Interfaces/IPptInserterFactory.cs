/*
 * Builds an IPptInserter from the service provider given to Create.
 */
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Library;

namespace SydaRel.Model.Interfaces
{
    public interface IPptInserterFactory
    {
        IPptInserter Create(IPuServiceProvider serviceProvider );
    }
}
