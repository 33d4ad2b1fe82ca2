using JetBrains.Annotations;
using ZaltaVan.Model.Library;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.Model.Extensions.Services;

/// <summary>
/// Implementation of <see cref="IExtensionsProvider"/> that provides shapes to the user.
/// </summary>
[UsedImplicitly]
public class ExtensionsShapesProvider : IExtensionsProvider
{
    private readonly IEnumerable<PuExtensionServerDefinition> _extensionServerDefinitions;
    private readonly bool _isPuServerConnected;
    private readonly IExtensionsLoaderService _loadService;

    private ExtensionsShapesProvider(IEnumerable<PuExtensionServerDefinition> extensionServerDefinitions, bool isPuServerConnected, IExtensionsLoaderService loadService)
    {
        _extensionServerDefinitions = extensionServerDefinitions;
        _isPuServerConnected = isPuServerConnected;
        _loadService = loadService;
    }

    /// <summary>
    /// Gets whether this instance has extensions.
    /// </summary>
    /// <value><c>true</c> if this instance has extensions; <c>false</c> otherwise.</value>
    public bool HasExtensions
    {
        get
        {
            // Offline providers check the local loader. Online ones look only at the server list
            // and never at local files.
            if (!_isPuServerConnected)
                return HasLocalExtensions();

            // A null or empty server list counts as no extensions.
            return _extensionServerDefinitions?.Any() == true;
        }
    }
        
    /// <summary>
    /// Creates a new provider with online libraries.
    /// </summary>
    /// <param name="extensions">The registered extensions.</param>
    /// <param name="loadService">The loader service for assets.</param>
    /// <returns>The new provider.</returns>
    public static ExtensionsShapesProvider CreateOnlineLibrariesProvider(IEnumerable<PuExtensionServerDefinition> extensions, IExtensionsLoaderService loadService)
    {
        return new ExtensionsShapesProvider(extensions, true, loadService);
    }

    /// <summary>
    /// Creates a new provider with local libraries.
    /// </summary>
    /// <param name="loadService">The loader service for assets.</param>
    /// <returns>The new provider.</returns>
    public static ExtensionsShapesProvider CreateOfflineLibrariesProvider(IExtensionsLoaderService loadService)
    {
        // Offline providers get an empty server list, so the HasExtensions result comes only from
        // the local loader.
        return new ExtensionsShapesProvider(Array.Empty<PuExtensionServerDefinition>(), false, loadService);
    }

    private bool HasLocalExtensions()
    {
        // This asks the loader on every call, so the result follows changes to local files.
        return _loadService.GetShapesExtensions(false).Count > 0;
    }
}
