/*
 * Returns the identifier of the current service-provider scope as a string.
 */
namespace ZaltaVan.Model.Services
{
    public interface IServiceProviderScopeIdentifier
    {
        string GetCurrentScopeIdentifier();
    }
}
