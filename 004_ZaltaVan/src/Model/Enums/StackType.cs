/*
 * Stacking directions; Left is zero, so it is the default.
 */
namespace ZaltaVan.Model.Enums
{
    public enum StackType
    {
        Left,
        Right,
        Bottom,
        Top
    }
}
