namespace ZaltaVan.Model.Services
{
    /// <summary>
    /// Central service provider for the add-in that manages service lifecycle and scoping.
    /// </summary>
    public interface IPuServiceProvider
    {
        /// <summary>
        /// Gets a service instance by its registered type
        /// </summary>
        /// <typeparam name="T">
        /// Interface type to lookup. Must be registered in the service provider.
        /// </typeparam>
        /// <returns>
        /// Service instance that has been registered for the requested type,
        /// or null if the service is not registered
        /// </returns>
        T GetService<T>() where T : class;

        /// <summary>
        /// Gets a service instance by its registered type for a specific scope
        /// </summary>
        /// <typeparam name="T">
        /// Interface type to lookup. Must be registered in the service provider.
        /// </typeparam>
        /// <param name="scopeIdentifier">
        /// Unique identifier for the scope
        /// </param>
        /// <returns>
        /// Service instance that has been registered for the requested type for this scope,
        /// or null if the service is not registered
        /// </returns>
        T GetService<T>(string scopeIdentifier) where T : class;
    }
}
