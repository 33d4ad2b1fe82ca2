namespace ZaltaVan.Model.Scientific.Geometry
{
    /// <summary>
    /// The position and size of a shape to draw, in points.
    /// </summary>
    public class ShapeDimension
    {
        public ShapeDimension(float left, float top, float width, float height)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }
    }
}
