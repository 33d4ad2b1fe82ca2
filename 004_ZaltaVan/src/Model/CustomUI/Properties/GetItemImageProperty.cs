/*
 * Pairs the name getItemImage with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetItemImageProperty : PropertyBase
    {
        public GetItemImageProperty(string value) => Value = value;

        public override string Name => "getItemImage";
    }
}
