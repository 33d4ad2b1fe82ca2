namespace ZaltaVan.Model.Scientific.Geometry
{
    /// <summary>
    /// A rectangle given by its left, top, width and height, in points.
    /// </summary>
    public class PuRectangle
    {
        public PuRectangle(float left, float top, float width, float height)
        {
            Left = left;
            Top = top;
            Width = width;
            Height = height;
        }

        public float Left { get; }
        public float Top { get; }
        public float Width { get; }
        public float Height { get; }
    }
}
