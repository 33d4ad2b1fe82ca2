/*
 * Pairs the name tag with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class TagProperty : PropertyBase
    {
        public TagProperty(string value) => Value = value;

        public override string Name => "tag";
    }
}
