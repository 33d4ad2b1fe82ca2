using System;
using ZaltaVan.Model.Enums;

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

        /// <summary>
        /// The rectangle turned by angle degrees about its centre, as the axis-aligned box that
        /// holds it (Top is the upper edge, y growing upwards, as PuRectangleFactory builds it).
        /// </summary>
        public PuRectangle Rotate(float angle, bool clockwise = true)
        {
            var radians = (clockwise ? -angle : angle) * Math.PI / 180;
            var cos = Math.Abs(Math.Cos(radians));
            var sin = Math.Abs(Math.Sin(radians));
            var width = (float)(Width * cos + Height * sin);
            var height = (float)(Width * sin + Height * cos);
            return new PuRectangle(Left + (Width - width) / 2, Top - (Height - height) / 2, width, height);
        }

        /// <summary>
        /// How other lies against this rectangle: wholly inside it, outside it, or across its edge.
        /// </summary>
        public IntersectionState GetIntersectionState(PuRectangle other)
        {
            if (other.Left > Left + Width || other.Left + other.Width < Left || other.Top - other.Height > Top || other.Top < Top - Height)
                return IntersectionState.NoOverlap;
            if (other.Left >= Left && other.Left + other.Width <= Left + Width && other.Top <= Top && other.Top - other.Height >= Top - Height)
                return IntersectionState.TotalOverlap;
            return IntersectionState.PartialOverlap;
        }
    }
}
