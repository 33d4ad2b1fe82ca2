/*
 * Pairs the name supertip with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class SupertipProperty : PropertyBase
    {
        public SupertipProperty(string value) => Value = value;

        public override string Name => "supertip";
    }
}
