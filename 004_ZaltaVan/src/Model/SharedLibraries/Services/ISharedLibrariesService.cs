/*
 * Looks up shared-library providers by type. The adding member is internal, so only this assembly
 * can register providers.
 */
namespace ZaltaVan.Model.SharedLibraries.Services
{
    /// <summary>
    /// Service for managing shared libraries.
    /// </summary>
    public interface ISharedLibrariesService
    {
        T GetSharedLibraries<T>() where T : ISharedLibrariesProvider;
        internal void AddSharedLibraries<T>(T librariesProvider) where T : ISharedLibrariesProvider;

        bool HasSharedLibraries();
    }
}
