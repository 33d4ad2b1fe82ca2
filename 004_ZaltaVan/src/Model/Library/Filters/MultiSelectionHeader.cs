using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.ViewModels.Library.Filters;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Claass representing an header based on a <see cref="MultiSelectionHeaderViewModel"/>.
/// To use, the header name should end with the suffix " [multiselect]".
/// </summary>
public class MultiSelectionHeader : Header, IMultiValuesHeader
{
    /// <summary>
    /// A string separator to indicate that this header should be transformed into a <see cref="MultiSelectionHeaderViewModel"/>.
    /// </summary>
    public const string MULTI_COMBOBOX_SUFFIX = " [multiselect]";

    /// <summary>
    /// Symbol used to separate multile values in the same string
    /// </summary>
    private const string MULTI_SELECTION_SEPARATOR = "//";

    /// <summary>
    /// Creat header.
    /// </summary>
    /// <param name="name">Header name.</param>
    /// <param name="displayName">Header name displayed (without the suffix).</param>
    /// <param name="index">Index of the header.</param>
    public MultiSelectionHeader(string name, string displayName, int index) : base(name, displayName, index)
    {

    }

    /// <summary>
    /// Transforms a string containing multiple values into a list of values.
    /// </summary>
    /// <param name="value">String to transform.</param>
    /// <returns>List of elements from string.</returns>
    public IEnumerable<string> GetValues(string value)
    {
        // Splits on "//" and trims each part, e.g. "Red // Blue//" gives "Red" and "Blue"; a blank
        // cell yields the blank label.
        return FormatData(value)?.Split(new[] { MULTI_SELECTION_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()) ?? Array.Empty<string>();
    }

    /// <summary>
    /// Returns all distinct filter values, each of them being returned once.
    /// </summary>
    /// <returns>List of all distinct values.</returns>
    public override List<string> GetDistinctFilterValues()
    {
        // Each cell is split first, so a value shared by several cells appears once; FormatData is
        // already applied inside GetValues.
        var res = Data.SelectMany(d => GetValues(FormatData(d.Value))).Distinct().ToList();
        res.Sort();
        return res;
    }
}
