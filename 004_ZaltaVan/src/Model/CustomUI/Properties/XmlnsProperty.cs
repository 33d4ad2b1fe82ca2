/*
 * Pairs the name xmlns with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class XmlnsProperty : PropertyBase
    {
        public XmlnsProperty(string value) => Value = value;

        public override string Name => "xmlns";
    }
}
