namespace ZaltaVan.Model.Library.Filters;

/// <summary>
/// Class representing a value that is found in filtering cases.
/// Enables the differentiation between the "string value" of the data (<see cref="Value"/>)
/// and the formatted value displayed to the user (<see cref="DisplayValue"/>).
/// </summary>
public class FilterValue
{

    #region constructors

    public FilterValue(string value, string displayValue)
    {
        // Value is the raw string used for matching and sorting; DisplayValue is the formatted
        // text shown to the user.
        Value = value;
        DisplayValue = displayValue;
    }
    #endregion

    #region properties

    /// <summary>
    /// Gets or sets the Value value.
    /// </summary>
    public string Value { get; set; }

    /// <summary>
    /// Gets or sets the DisplayValue value.
    /// </summary>
    public string DisplayValue { get; set; }
    #endregion
}
