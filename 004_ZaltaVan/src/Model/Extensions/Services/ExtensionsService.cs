using System;
using JetBrains.Annotations;
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.Model.Extensions.Services;

/// <summary>
/// Service class that provides extensions services.
/// </summary>
[UsedImplicitly]
public class ExtensionsService : IExtensionsService
{
    /// <summary>
    /// Holds at most one provider per type key. The key is the generic type argument, not the
    /// runtime type.
    /// </summary>
    private readonly Dictionary<Type, IExtensionsProvider> _extensionsProviderDictionary;

    /// <summary>
    /// Initializes a new instance of the <see cref="ExtensionsService"/> class.
    /// </summary>
    public ExtensionsService()
    {
        _extensionsProviderDictionary = new Dictionary<Type, IExtensionsProvider>();
    }

    /// <summary>
    /// Gets the extensions of a certain type.
    /// </summary>
    /// <typeparam name="T">The type of the extensions.</typeparam>
    /// <returns>The Extensions of the specified type.</returns>
    public T GetExtensions<T>() where T : IExtensionsProvider
    {
        // Returns default (null for reference types) when no provider was registered under exactly
        // T.
        return _extensionsProviderDictionary.TryGetValue(typeof(T), out var extensions) ? (T) extensions : default;
    }

    /// <summary>
    /// Gets whether this instance has registered extensions.
    /// </summary>
    /// <returns><c>true</c> if this instance has extensions; <c>false</c> otherwise.</returns>
    public bool HasExtensions() => _extensionsProviderDictionary.Values.Any(s => s.HasExtensions);

    /// <summary>
    /// Adds an extension provider to this instance.
    /// </summary>
    /// <typeparam name="T">The type of the provider.</typeparam>
    /// <param name="extensionsProvider">The provider of extensions.</param>
    public void AddExtensions<T>(T extensionsProvider) where T : IExtensionsProvider
    {
        // Registering again under the same T replaces the earlier provider.
        _extensionsProviderDictionary[typeof(T)] = extensionsProvider;
    }
}
