/*
 * A filter header with separate name and display name that formats a FilterValue's Value through
 * the base FormatData.
 */
namespace ZaltaVan.Model.Library.Filters
{
    public class ComboboxHeader : Header
    {
        public const string COMBOBOX_SUFFIX = " [combobox]";
        public ComboboxHeader(string name, string displayName, int index) : base(name, displayName, index)
        {
        }

        public string GetValue(FilterValue filterValue)
        {
            return FormatData(filterValue.Value);
        }
    }
}
