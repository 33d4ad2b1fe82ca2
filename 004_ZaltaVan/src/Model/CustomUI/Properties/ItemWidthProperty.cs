/*
 * Stores the item width as its decimal text under the name itemWidth.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class ItemWidthProperty : PropertyBase
    {
        public ItemWidthProperty(int value) => Value = value.ToString();

        public override string Name => "itemWidth";
    }
}
