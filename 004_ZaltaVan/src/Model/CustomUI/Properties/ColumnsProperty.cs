/*
 * Stores the column count as its decimal text under the name columns.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class ColumnsProperty : PropertyBase
    {
        public ColumnsProperty(int columns) => Value = columns.ToString();

        public override string Name => "columns";
    }
}
