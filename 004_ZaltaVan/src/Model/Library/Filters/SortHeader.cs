namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Class to mark header as one used in a <see cref="SortHeaderViewModel"/>.
/// To use, the header name should end with the suffix " [sort]".
/// A header named as "Size [sort]" will be detected as usable by a <see cref="SortHeaderViewModel"/>.
/// </summary>
public class SortHeader : Header
{
    /// <summary>
    /// A string separator to indicate that this header should be transformed into a sort by filter.
    /// </summary>
    public const string SORT_SUFFIX = " [sort]";

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="name">Name of the header.</param>
    /// <param name="displayName">Name displayed</param>
    /// <param name="index">Index of the column.</param>
    public SortHeader(string name, string displayName,int index) : base(name, displayName, index)
    {

    }
}
