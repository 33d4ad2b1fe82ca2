/*
 * Three rating symbol kinds. Star is zero, so it is the default.
 */
namespace SydaRel.ViewModels.ContextualShapes.Enums
{
    internal enum RatingType
    {
        Star,
        Heart,
        Circle
    }
}
