using PuOfficeComWrapper.Ppt;

namespace ZaltaVan.Model.Scientific.Geometry
{
    /// <summary>
    /// Rectangles of shapes in the frame the slide's own rectangle uses (new PuRectangle(0,
    /// slideHeight, slideWidth, slideHeight)): y grows upwards from the slide's bottom edge, so a
    /// shape's Top becomes slideHeight - Top.
    /// </summary>
    public static class PuRectangleFactory
    {
        public static PuRectangle Create(PptShape shape, float slideHeight)
        {
            return new PuRectangle(shape.Left, slideHeight - shape.Top, shape.Width, shape.Height);
        }
    }
}
