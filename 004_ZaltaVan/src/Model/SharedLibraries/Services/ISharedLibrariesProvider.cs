namespace ZaltaVan.Model.SharedLibraries.Services
{
    /// <summary>
    /// Interface for shared libraries provider.
    /// </summary>
    public interface ISharedLibrariesProvider
    {
        /// <summary>
        /// True when the provider holds at least one library.
        /// </summary>
        bool HasSharedLibraries { get; }
    }
}
