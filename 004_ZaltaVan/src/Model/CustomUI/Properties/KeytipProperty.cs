/*
 * Pairs the name keytip with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class KeytipProperty : PropertyBase
    {
        public KeytipProperty(string value) => Value = value;

        public override string Name => "keytip";
    }
}
