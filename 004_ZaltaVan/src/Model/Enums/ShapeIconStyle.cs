/*
 * Icon styles; UnknownStyle is zero and Style1 through Style7 follow.
 */
namespace ZaltaVan.Model.Enums
{
    public enum ShapeIconStyle
    {
        UnknownStyle,
        Style1,
        Style2,
        Style3,
        Style4,
        Style5,
        Style6,
        Style7
    }
}
