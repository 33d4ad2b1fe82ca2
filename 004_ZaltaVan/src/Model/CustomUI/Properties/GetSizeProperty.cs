/*
 * Pairs the name getSize with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetSizeProperty : PropertyBase
    {
        public GetSizeProperty(string value) => Value = value;

        public override string Name => "getSize";
    }
}
