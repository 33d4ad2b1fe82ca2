/*
 * Pairs the name screentip with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class ScreentipProperty : PropertyBase
    {
        public ScreentipProperty(string value) => Value = value;

        public override string Name => "screentip";
    }
}
