/*
 * Pairs the name onLoad with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class OnLoadProperty : PropertyBase
    {
        public OnLoadProperty(string value) => Value = value;

        public override string Name => "onLoad";
    }
}
