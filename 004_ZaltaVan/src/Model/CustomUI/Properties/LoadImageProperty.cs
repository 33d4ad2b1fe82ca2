/*
 * Pairs the name loadImage with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class LoadImageProperty : PropertyBase
    {
        public LoadImageProperty(string value) => Value = value;

        public override string Name => "loadImage";
    }
}
