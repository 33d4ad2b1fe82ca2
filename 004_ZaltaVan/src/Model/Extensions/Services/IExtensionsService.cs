/*
 * Generic add and get methods for IExtensionsProvider types, plus a check for whether any
 * extensions exist.
 */
namespace ZaltaVan.Model.Extensions.Services
{
    public interface IExtensionsService
    {
        T GetExtensions<T>() where T : IExtensionsProvider;
        void AddExtensions<T>(T extensionsProvider) where T : IExtensionsProvider;
        bool HasExtensions();
    }
}
