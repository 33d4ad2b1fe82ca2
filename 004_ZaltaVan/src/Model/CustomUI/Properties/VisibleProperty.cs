/*
 * Pairs the name visible with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class VisibleProperty : PropertyBase
    {
        public VisibleProperty(string value) => Value = value;

        public override string Name => "visible";
    }
}
