/*
 * Pairs the name xmlnsCustom with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class XmlnsCustomProperty : PropertyBase
    {
        public XmlnsCustomProperty(string value) => Value = value;

        public override string Name => "xmlnsCustom";
    }
}
