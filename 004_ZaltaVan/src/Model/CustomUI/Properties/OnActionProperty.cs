/*
 * Pairs the name onAction with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class OnActionProperty : PropertyBase
    {
        public OnActionProperty(string value) => Value = value;

        public override string Name => "onAction";
    }
}
