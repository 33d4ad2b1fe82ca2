namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Class able to hold a <see cref="FilterSortType"/> for a filter, only applicable to a specific namespace 
/// </summary>
public class FilterSortByNamespace
{
    #region constructors

    /// <summary>
    /// Constructor of the class.
    /// </summary>
    /// <param name="filterName">The filter name we are concerned with.</param>
    /// <param name="filterSortType">The sort type desired.</param>
    /// <param name="libraryNamespace">The library namespace we test against.</param>
    public FilterSortByNamespace(string filterName, FilterSortType filterSortType, string libraryNamespace)
    {
        // Pairs a filter name with a sort type; the namespace limits the pairing to one library.
        FilterName = filterName;
        FilterSortType = filterSortType;
        // Kept so a saved sort preference is applied only to the library whose namespace matches.
        LibraryNamespace = libraryNamespace;
    }
    #endregion

    #region properties

    /// <summary>
    /// Gets or sets the LibraryNamespace value.
    /// </summary>
    public string LibraryNamespace { get; set; }

    /// <summary>
    /// Gets or sets the FilterName value.
    /// </summary>
    public string FilterName { get; set; }

    /// <summary>
    /// Gets or sets the FilterSortType value.
    /// </summary>
    public FilterSortType FilterSortType { get; set; }
    #endregion
}
