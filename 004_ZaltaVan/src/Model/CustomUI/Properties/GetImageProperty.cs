/*
 * Pairs the name getImage with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class GetImageProperty : PropertyBase
    {
        public GetImageProperty(string value) => Value = value;

        public override string Name => "getImage";
    }
}
