/*
 * Extension content kinds; None is 0, so default(ExtensionType) is None.
 */
namespace ZaltaVan.Model.Library
{
    public enum ExtensionType
    {
        None,
        Templates,
        Icons,
        PictureIcons,
        Pictures,
        Maps,
        Charts,
        Shapes
    }
}
