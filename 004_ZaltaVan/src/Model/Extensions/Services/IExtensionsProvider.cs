namespace ZaltaVan.Model.Extensions.Services
{
    /// <summary>
    /// Groups extensions of one kind so the service can store and look them up by type.
    /// </summary>
    public interface IExtensionsProvider
    {
        /// <summary>
        /// Tells if the given extension have at least one extension.
        /// </summary>
        bool HasExtensions { get; }
    }
}
