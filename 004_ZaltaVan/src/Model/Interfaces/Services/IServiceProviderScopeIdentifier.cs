/*
 * Names the current service scope and decides whether an identifier needs a new scope.
 */
namespace ZaltaVan.Model.Interfaces.Services {
	public interface IServiceProviderScopeIdentifier {
		string GetCurrentScopeIdentifier();
		bool MustCreateNewScope(string scopeIdentifier);
	}
}
