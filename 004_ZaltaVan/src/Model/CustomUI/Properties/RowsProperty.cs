/*
 * Stores the row count as decimal text under the name rows.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class RowsProperty : PropertyBase
    {
        public RowsProperty(int rows) => Value = rows.ToString();

        public override string Name => "rows";
    }
}
