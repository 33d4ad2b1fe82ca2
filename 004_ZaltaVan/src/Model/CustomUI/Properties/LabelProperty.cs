/*
 * Pairs the name label with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class LabelProperty : PropertyBase
    {
        public LabelProperty(string value) => Value = value;

        public override string Name => "label";
    }
}
