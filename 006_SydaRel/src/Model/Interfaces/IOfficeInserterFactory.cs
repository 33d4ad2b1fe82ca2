/*
 * Declares a factory that builds an IOfficeInserter from an IPuServiceProvider, so callers never
 * name a concrete inserter type.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.ViewModels.Library;
namespace SydaRel.Model.Interfaces
{
    #region using

    using ZaltaVan.ViewModels.Library;
    using SydaRel.Model.Interfaces.Services;

    #endregion

    #pragma warning disable 1591
    public interface IOfficeInserterFactory
    {
        IOfficeInserter Create(IPuServiceProvider serviceProviderPpt);
    }
}
