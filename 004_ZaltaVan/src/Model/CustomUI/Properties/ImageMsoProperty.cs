/*
 * Pairs the name imageMso with the given string, stored unchanged.
 */
namespace ZaltaVan.Model.CustomUI.Properties
{
    public class ImageMsoProperty : PropertyBase
    {
        public ImageMsoProperty(string value) => Value = value;

        public override string Name => "imageMso";
    }
}
