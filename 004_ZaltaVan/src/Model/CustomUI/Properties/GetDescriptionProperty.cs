/*
 * Pairs the name getDescription with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetDescriptionProperty : PropertyBase
    {
        public GetDescriptionProperty(string value) => Value = value;

        public override string Name => "getDescription";
    }
}
