/*
 * Holds four integer margins (left, right, top, bottom), fixed at construction.
 */
namespace SydaRel.Model.Organize
{
    internal class OrganizeMarginBoundaries
    {
        public OrganizeMarginBoundaries(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }

        public int Right { get; }

        public int Top { get; }

        public int Bottom { get; }
    }
}
