/*
 * Adds grid layout properties from the control's row, column and item-label settings.
 */
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Properties;

namespace ZaltaVan.Model.CustomUI.PropertyMappers
{
    internal class GridLayoutPropertyMapper : IPropertyMapper
    {
        public void Map(ControlBase control, ControlPropertyCollection properties)
        {
            if (control is ISupportRows rows)
            {
                // Zero or negative counts are skipped, so rows and columns appear only when at
                // least 1; ShowItemLabel is added for either value.
                if (rows.Rows > 0)
                    properties.Add(new RowsProperty(rows.Rows));
            }

            if (control is ISupportColumns col && col.Columns > 0)
                properties.Add(new ColumnsProperty(col.Columns));

            if (control is ISupportShowItemLabel showItemLabel)
                properties.Add(new ShowItemLabelProperty(showItemLabel.ShowItemLabel));
        }
    }
}
