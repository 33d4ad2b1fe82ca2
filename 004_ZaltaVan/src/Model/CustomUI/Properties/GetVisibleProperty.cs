/*
 * Pairs the name getVisible with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetVisibleProperty : PropertyBase
    {
        public GetVisibleProperty(string value) => Value = value;

        public override string Name => "getVisible";
    }
}
