/*
 * Immutable rectangle stored as its four edges, with width and height derived from them and an
 * equality that tolerates a 0.001 difference on each edge.
 */
using ZaltaVan.Model.Scientific;
using System;

namespace SydaRel.Model.Agenda
{
    public readonly struct ShapePosition : IEquatable<ShapePosition>
    {

        public ShapePosition(float top, float bottom, float left, float right)
        {
            this.Top = top;
            this.Bottom = bottom;
            this.Left = left;
            this.Right = right;
        }

        public float Top { get; }
        public float Bottom { get; }
        public float Left { get; }
        public float Right { get; }

        /// <summary>
        /// Left 10 and right 110 give a width of 100. The edges are not checked for order, so a
        /// swapped pair gives a negative width.
        /// </summary>
        public float Width => Right - Left;

        public float Height => Bottom - Top;

        /// <summary>
        /// All four edges are float.MinValue, so Width and Height both come out as 0.
        /// </summary>
        public static readonly ShapePosition Undefined = new ShapePosition(float.MinValue, float.MinValue, float.MinValue, float.MinValue);

        public static bool operator ==(ShapePosition first, ShapePosition second)
        {
            return first.Equals(second);
        }
        public static bool operator !=(ShapePosition first, ShapePosition second)
        {
            return !first.Equals(second);
        }

        /// <summary>
        /// Edges are compared one by one within 0.001, so a top of 10.0005 equals a top of 10.
        /// </summary>
        public bool Equals(ShapePosition other)
        {
            return Top.EqualsTo(other.Top, 0.001f) &&
                Bottom.EqualsTo(other.Bottom, 0.001f) &&
                Left.EqualsTo(other.Left, 0.001f) &&
                Right.EqualsTo(other.Right, 0.001f);
        }
        public override bool Equals(object obj)
        {
            if (obj is ShapePosition)
            {
                var other = (ShapePosition) obj;
                return Equals(other);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Each edge's hash is folded in by multiplying by 397 and XOR-ing; unchecked lets the
            // products wrap instead of throwing on overflow.
            unchecked
            {
                var hashCode = Top.GetHashCode();
                hashCode = (hashCode * 397) ^ Bottom.GetHashCode();
                hashCode = (hashCode * 397) ^ Left.GetHashCode();
                hashCode = (hashCode * 397) ^ Right.GetHashCode();
                return hashCode;
            }
        }
    }
}
