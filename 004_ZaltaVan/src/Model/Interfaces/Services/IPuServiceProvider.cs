/*
 * Resolves services by type, optionally within a scope named by an identifier.
 */
namespace ZaltaVan.Model.Interfaces.Services {
	public interface IPuServiceProvider {
		T GetService<T>() where T : class;

		T GetService<T>(string scopeIdentifier) where T : class;
	}
}
