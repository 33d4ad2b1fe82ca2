/*
 * Pairs the name getItemHeight with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetItemHeightProperty : PropertyBase
    {
        public GetItemHeightProperty(string value) => Value = value;

        public override string Name => "getItemHeight";
    }
}
