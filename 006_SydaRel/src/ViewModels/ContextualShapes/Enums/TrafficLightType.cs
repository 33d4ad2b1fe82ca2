/*
 * Three traffic light colors. Green is zero, so an unset value equals Green.
 */
namespace SydaRel.ViewModels.ContextualShapes.Enums
{
    internal enum TrafficLightType
    {
        Green,
        Orange,
        Red
    }
}
