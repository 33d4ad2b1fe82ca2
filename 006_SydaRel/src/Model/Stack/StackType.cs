/*
 * Public enum with four stack sides. Left is zero, so it is the default.
 */
namespace SydaRel.Model.Stack
{
    public enum StackType
    {
        Left,
        Right,
        Bottom,
        Top
    }
}
