/*
 * Defines four touch directions, with implicit integer values from Left as 0 to Top as 3.
 */
namespace ZaltaVan.Model.Enums
{
    public enum TouchDirectionType
    {
        Left,
        Right,
        Bottom,
        Top
    }
}
