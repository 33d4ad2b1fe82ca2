using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.ViewModels.Library.Filters;

namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Class used to tell the library that this header goes through a <see cref="SearchHeaderViewModel"/>.
/// This class is hidden from users and can't be used, to use <see cref="SearchHeaderViewModel"/> in your Excel files, 
/// the filter names need to end their names with " [search]".
/// </summary>
public class SearchHeader : Header, IMultiValuesHeader
{
    /// <summary>
    /// A string separator to indicate that this header should be transformed into a <see cref="SearchHeaderViewModel"/>.
    /// </summary>
    public const string SEARCH_SUFFIX = " [search]";

    /// <summary>
    /// Symbol used to separate multiple values in the same string
    /// </summary>
    private const string SEARCH_SEPARATOR = "//";

    /// <summary>
    /// Constructs instance
    /// </summary>
    /// <param name="name">Name of the header</param>
    /// <param name="displayName">Name displayed by filter.</param>
    /// <param name="index">Index of the header.</param>
    public SearchHeader(string name, string displayName, int index) : base(name, displayName, index)
    {

    }

    /// <summary>
    /// Hid filter when sorting.
    /// </summary>
    public override bool IsSortable => false;

    /// <summary>
    /// Transforms a string containing multiple values into a list of values.
    /// </summary>
    /// <param name="value">String to transform.</param>
    /// <returns>List of elements from string.</returns>
    public IEnumerable<string> GetValues(string value)
    {
        // Unlike the multi-selection split, parts are not trimmed, so "a // b" gives "a " and "
        // b".
        var split = FormatData(value)?.Split(new[] { SEARCH_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
        return split ?? Enumerable.Empty<string>();
    }

    /// <summary>
    /// Returns all distinct filter values, each of them being returned once.
    /// </summary>
    /// <returns>List of all distinct values.</returns>
    public override List<string> GetDistinctFilterValues()
    {
        // Distinct values come from the split parts of every cell, then are sorted; blank cells
        // appear as the blank label.
        var res = Data.SelectMany(d => GetValues(FormatData(d.Value))).Distinct().ToList();
        res.Sort();
        return res;
    }
}
