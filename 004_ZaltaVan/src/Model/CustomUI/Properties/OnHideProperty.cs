/*
 * Pairs the name onHide with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class OnHideProperty : PropertyBase
    {
        public OnHideProperty(string value) => Value = value;

        public override string Name => "onHide";
    }
}
