/*
 * Traffic-light levels Green, Orange and Red, with implicit values 0 to 2.
 */
namespace SydaRel.ViewModels.ContextualShapes.Enums
{
    internal enum TraficLightType
    {
        Green,
        Orange,
        Red
    }
}
