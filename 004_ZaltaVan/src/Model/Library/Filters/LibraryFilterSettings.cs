using System.Collections.Generic;
using System.Xml.Serialization;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Class handling filter settings for a given library.
/// </summary>
public abstract class LibraryFilterSettings : FilterableLibrarySettings
{
    #region constructors

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="headers">List of headers for the library.</param>
    /// <param name="libraryNamespace">Namespace of the library to filter.</param>
    protected LibraryFilterSettings(Dictionary<string, Header> headers, string libraryNamespace)
    {
        // Headers are used as given, keyed by name as HeadersToDict builds them.
        Headers = headers;
        // Identifies which library these settings apply to.
        LibraryNamespace = libraryNamespace;
    }
    #endregion

    #region properties

    /// <summary>
    /// Gets the LibraryNamespace value.
    /// </summary>
    public string LibraryNamespace { get; }
    #endregion

}
