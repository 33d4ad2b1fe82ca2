/*
 * A numeric filter value with display text. IsNumber is fixed at construction from a NaN check and
 * does not follow later changes to Value.
 */
namespace ZaltaVan.Model.Library.Filters
{
    public class FilterDoubleValue
    {
        public FilterDoubleValue(double value, string displayValue)
        {
            Value = value;
            DisplayValue = displayValue;
            IsNumber = !double.IsNaN(value);
        }

        public double Value { get; set; }
        public string DisplayValue { get; set; }
        public bool IsNumber { get; }
    }
}
