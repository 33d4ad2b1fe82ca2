/*
 * Pairs the name onShow with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class OnShowProperty : PropertyBase
    {
        public OnShowProperty(string value) => Value = value;

        public override string Name => "onShow";
    }
}
