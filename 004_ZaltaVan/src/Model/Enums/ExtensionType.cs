/*
 * Extension kinds; None is implicitly zero, others numbered one through six.
 */
namespace ZaltaVan.Model.Enums
{
    public enum ExtensionType
    {
        None,
        Templates = 1,
        Icons = 2,
        PictureIcons = 3,
        Pictures = 4,
        Maps = 5,
        Charts = 6
    }
}
