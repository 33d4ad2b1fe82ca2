/*
 * Pairs the name getPressed with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetPressedProperty : PropertyBase
    {
        public GetPressedProperty(string value) => Value = value;

        public override string Name => "getPressed";
    }
}
