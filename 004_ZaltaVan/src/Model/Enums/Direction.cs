/*
 * Four directions; Up is 0 and therefore default(Direction).
 */
namespace ZaltaVan.Model.Enums
{
    public enum Direction
    {
        Up,
        Down,
        Right,
        Left
    }
}
