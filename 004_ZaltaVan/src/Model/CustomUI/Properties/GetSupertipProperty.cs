/*
 * Pairs the name getSupertip with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetSupertipProperty : PropertyBase
    {
        public GetSupertipProperty(string value) => Value = value;

        public override string Name => "getSupertip";
    }
}
