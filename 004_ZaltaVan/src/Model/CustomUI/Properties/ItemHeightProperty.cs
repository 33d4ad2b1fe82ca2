/*
 * Stores the item height as its decimal text under the name itemHeight.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class ItemHeightProperty : PropertyBase
    {
        public ItemHeightProperty(int value) => Value = value.ToString();

        public override string Name => "itemHeight";
    }
}
