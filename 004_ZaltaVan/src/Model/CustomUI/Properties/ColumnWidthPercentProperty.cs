/*
 * Names the property columnWidthPercent; the width is stored as text only when positive, so 0
 * leaves Value unassigned.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class ColumnWidthPercentProperty : PropertyBase
    {
        public ColumnWidthPercentProperty(int columnWidthPercent)
        {
            if (columnWidthPercent > 0)
                Value = columnWidthPercent.ToString();
        }

        public override string Name => "columnWidthPercent";
    }
}
