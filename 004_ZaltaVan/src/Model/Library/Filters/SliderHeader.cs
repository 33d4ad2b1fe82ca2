using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Class to mark header as one used in a <see cref="SliderHeaderViewModel"/>: a column of numbers
/// filtered by a range. To use, the header name should end with the suffix " [slider]".
/// </summary>
public class SliderHeader : Header
{
    /// <summary>
    /// A string separator to indicate that this header should be transformed into a slider filter.
    /// </summary>
    public const string SLIDER_SUFFIX = " [slider]";

    public SliderHeader(string name, string displayName, int index) : base(name, displayName, index)
    {
    }

    /// <summary>
    /// True when the column holds at least one number to place on the slider.
    /// </summary>
    public bool HasOrderedData => GetOrderedData().Count > 0;

    /// <summary>
    /// The column's values as numbers, one per row in the column's order; a value that is not a
    /// number (invariant culture) is NaN.
    /// </summary>
    public List<FilterDoubleValue> GetData()
    {
        return Data.Select(GetFilterDoubleValue).ToList();
    }

    /// <summary>
    /// The column's numbers, each once, ascending.
    /// </summary>
    public List<FilterDoubleValue> GetOrderedData()
    {
        return GetData().Where(d => d.IsNumber).GroupBy(d => d.Value).Select(g => g.First()).OrderBy(d => d.Value).ToList();
    }

    public FilterDoubleValue GetFilterDoubleValue(FilterValue filterValue)
    {
        double value = double.TryParse(filterValue.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double number) ? number : double.NaN;
        return new FilterDoubleValue(value, filterValue.DisplayValue);
    }
}
