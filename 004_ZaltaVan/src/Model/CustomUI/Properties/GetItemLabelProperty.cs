/*
 * Pairs the name getItemLabel with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetItemLabelProperty : PropertyBase
    {
        public GetItemLabelProperty(string value) => Value = value;

        public override string Name => "getItemLabel";
    }
}
