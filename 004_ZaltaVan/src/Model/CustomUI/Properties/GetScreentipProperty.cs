/*
 * Pairs the name getScreentip with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetScreentipProperty : PropertyBase
    {
        public GetScreentipProperty(string value) => Value = value;

        public override string Name => "getScreentip";
    }
}
