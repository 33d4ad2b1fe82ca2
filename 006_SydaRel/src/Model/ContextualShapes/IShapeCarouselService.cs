/*
 * Declares a single parameterless Create operation for a shape carousel.
 */
namespace SydaRel.Model.ContextualShapes
{
    internal interface IShapeCarouselService
    {
        void Create();
    }
}
