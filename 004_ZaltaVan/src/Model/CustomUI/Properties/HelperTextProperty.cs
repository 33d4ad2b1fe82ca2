/*
 * Pairs the name helperText with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class HelperTextProperty : PropertyBase
    {
        public HelperTextProperty(string value) => Value = value;

        public override string Name => "helperText";
    }
}
