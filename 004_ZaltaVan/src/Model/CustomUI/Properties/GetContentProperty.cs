/*
 * Pairs the name getContent with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetContentProperty : PropertyBase
    {
        public GetContentProperty(string value) => Value = value;

        public override string Name => "getContent";
    }
}
