/*
 * Pairs the name getEnabled with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetEnabledProperty : PropertyBase
    {
        public GetEnabledProperty(string value) => Value = value;

        public override string Name => "getEnabled";
    }
}
