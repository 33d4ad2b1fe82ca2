/*
 * Pairs the name getLabel with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetLabelProperty : PropertyBase
    {
        public GetLabelProperty(string value) => Value = value;

        public override string Name => "getLabel";
    }
}
