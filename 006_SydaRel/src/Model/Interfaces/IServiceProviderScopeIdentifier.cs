/*
 * Reports the current service scope identifier and says whether an identifier requires a new
 * scope.
 */
namespace SydaRel.Model.Interfaces
{
    #pragma warning disable 1591
    public interface IServiceProviderScopeIdentifier
    {
        string GetCurrentScopeIdentifier();

        bool MustCreateNewScope(string scopeIdentifier);
    }
}
