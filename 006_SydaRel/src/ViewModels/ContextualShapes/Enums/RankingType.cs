/*
 * Lists the three ranking types: star, heart and circle.
 */
namespace SydaRel.ViewModels.ContextualShapes.Enums
{
    internal enum RankingType
    {
        Star,
        Heart,
        Circle
    }
}
