/*
 * Pairs the name image with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class ImageProperty : PropertyBase
    {
        public ImageProperty(string value) => Value = value;

        public override string Name => "image";
    }
}
