/*
 * Pairs the name getItemWidth with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetItemWidthProperty : PropertyBase
    {
        public GetItemWidthProperty(string value) => Value = value;

        public override string Name => "getItemWidth";
    }
}
