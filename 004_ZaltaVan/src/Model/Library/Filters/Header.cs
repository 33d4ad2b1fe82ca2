using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Class representing a column in a library.
/// </summary>
public abstract class Header
{
    #region constructors

    /// <summary>
    /// Constructor of the class.
    /// </summary>
    /// <param name="name">Name of the column (already formatted for filtering).</param>
    /// <param name="displayName">Name of the column to be displayed to the user.</param>
    /// <param name="index">Index of the column.</param>
    protected Header(string name, string displayName, int index)
    {
        // Name keeps the full column title including its type suffix, while DisplayName has the
        // suffix removed.
        Name = name;
        DisplayName = displayName;
        Index = index;
    }
    #endregion

    #region properties

    /// <summary>
    /// List of all values in this column.
    /// </summary>
    public List<FilterValue> Data { get; } = new List<FilterValue>();

    /// <summary>
    /// Gets or sets the Name value.
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Gets the DisplayName value.
    /// </summary>
    public string DisplayName { get; }

    /// <summary>
    /// Gets or sets the Index value.
    /// </summary>
    public int Index { get; set; }


    /// <summary>
    /// A <see cref="SortHeader"/> can use this header to sort thing.
    /// </summary>
    public virtual bool IsSortable => true;

    /// <summary>
    /// A <see cref="SearchHeader"/> can use this header to filter things.
    /// </summary>
    public virtual bool IsSearchable => true;
    #endregion

    #region public methods

    /// <summary>
    /// Creates a header using the suffix to distinct its type.
    /// </summary>
    /// <param name="header">String identifying an header.</param>
    /// <param name="index">Index of the header.</param>
    public static Header CreateHeader(string header, int index)
    {
        // Suffixes are tested in this order and the first match wins, so a title ending in one
        // suffix is never tested for the next.
        if (header.ToLower().EndsWith(IdHeader.ID_SUFFIX))
        {
            // The suffix is cut by length from the original string, so the display name keeps its
            // original casing; e.g. "Size [sort]" gives "Size".
            string headerName = header.Substring(0, header.Length - IdHeader.ID_SUFFIX.Length);
            return new IdHeader(header, headerName, index);
        }

        if (header.ToLower().EndsWith(ImageHeader.IMAGE_SUFFIX))
        {
            string headerName = header.Substring(0, header.Length - ImageHeader.IMAGE_SUFFIX.Length);
            return new ImageHeader(header, headerName, index);
        }

        if (header.ToLower().EndsWith(SliderHeader.SLIDER_SUFFIX))
        {
            string headerName = header.Substring(0, header.Length - SliderHeader.SLIDER_SUFFIX.Length);
            return new SliderHeader(header, headerName, index);
        }

        if (header.ToLower().EndsWith(ComboboxHeader.COMBOBOX_SUFFIX))
        {
            string headerName = header.Substring(0, header.Length - ComboboxHeader.COMBOBOX_SUFFIX.Length);
            return new ComboboxHeader(header, headerName, index);
        }

        if (header.ToLower().EndsWith(MultiSelectionHeader.MULTI_COMBOBOX_SUFFIX))
        {
            string headerName = header.Substring(0, header.Length - MultiSelectionHeader.MULTI_COMBOBOX_SUFFIX.Length);
            return new MultiSelectionHeader(header, headerName, index);
        }

        if (header.ToLower().EndsWith(SortHeader.SORT_SUFFIX))
        {
            string headerName = header.Substring(0, header.Length - SortHeader.SORT_SUFFIX.Length);
            return new SortHeader(header, headerName, index);
        }

        if (header.ToLower().EndsWith(SearchHeader.SEARCH_SUFFIX))
        {
            string headerName = header.Substring(0, header.Length - SearchHeader.SEARCH_SUFFIX.Length);
            return new SearchHeader(header, headerName, index);
        }

        // A title with no known suffix becomes a basic header and keeps its full name.
        return new BasicHeader(header, index);
    }

    /// <summary>
    /// Adds a peace of data to the list.
    /// </summary>
    /// <param name="value">The value to add.</param>
    /// <param name="displayValue">The formatted value to be display</param>
    public void AddData(string value, string displayValue)
    {
        Data.Add(new FilterValue(value, displayValue));
    }

    /// <summary>
    /// Inserts a peace of data at the beginning of the list.
    /// </summary>
    /// <param name="value">The value to insert.</param>
    /// <param name="displayValue">The formatted value to be display</param>
    public void InsertData(string value, string displayValue)
    {
        // Inserting at index 0 shifts every existing value, so element indexes into Data move by
        // one.
        Data.Insert(0, new FilterValue(value, displayValue));
    }

    /// <summary>
    /// Returns all data distinct from each other.
    /// </summary>
    /// <returns>A list without any duplicate.</returns>
    public virtual List<string> GetDistinctFilterValues()
    {
        // Blank values are counted as the blank label, so several empty cells give one entry; the
        // list is sorted with the current culture.
        var res = Data.Select(d => FormatData(d.Value)).Distinct().ToList();
        res.Sort();
        return res;
    }

    /// <summary>
    /// Formats data for heaeder
    /// </summary>
    /// <param name="data">The data to format.</param>
    /// <returns>The trimmed data, or the blank label if the data is empty.</returns>
    protected static string FormatData(string data)
    {
        if (string.IsNullOrWhiteSpace(data))
        {
            // Whitespace-only data is replaced by the translated blank label, so the result is
            // never null or empty.
            data = PuTranslations.Properties.Translations._BLANK_;
        }

        return data.Trim();
    }
    #endregion
}
