/*
 * Holds an immutable width and height and derives new boxes from it, either by scaling both sides
 * by one factor or by fitting the box inside a maximum size while keeping its aspect ratio.
 */
using System;

namespace CalreNix.Model.Graphics
{
    /// <summary>
    /// A width and height pair of single-precision values.
    /// </summary>
    public class BoundingBox
    {
        public BoundingBox(float width, float height)
        {
            Width = width;
            Height = height;
        }

        public float Width { get; private set; }
        public float Height { get; private set; }

        public BoundingBox Scale(float scale)
        {
            return new BoundingBox(Width * scale, Height * scale);
        }

        /// <summary>
        /// Returns the largest box with this box's aspect ratio that fits inside maxWidth by
        /// maxHeight. Example: 400x200 into 300x100 gives aspect ratios 2 and 3, so no shortcut
        /// applies. Fitting to the width gives a height of 300/400*200 = 150, which is over 100.
        /// Fitting to the height then gives 100/200*400 = 200, so the result is 200x100.
        /// </summary>
        public BoundingBox Calculate(float maxWidth, float maxHeight)
        {
            var aspect1 = Width / Height;
            var aspect2 = maxWidth / maxHeight;

            // Ratios within 0.001 count as equal, and the maximum size is returned unchanged so no
            // rounding creeps in.
            if (Math.Abs(aspect1 - aspect2) < 0.001)
            {
                return new BoundingBox(maxWidth, maxHeight);
            }

            if (Math.Abs(aspect2 - 1) < 0.001)
            {
                // A square target is filled along this box's longer side. For example, 200x100
                // into 100x100 gives a scale of 0.5, so the result is 100x50.
                var scale = maxWidth / Math.Max(Width, Height);
                return new BoundingBox(Width * scale, Height * scale);
            }

            if (Math.Abs(aspect1 - 1) < 0.001)
            {
                var scale = Math.Min(maxWidth, maxHeight) / Width;
                return new BoundingBox(Width * scale, Height * scale);
            }

            var height = (maxWidth / Width) * Height;
            if (height <= maxHeight)
            {
                return new BoundingBox(maxWidth, height);
            }

            return new BoundingBox((maxHeight / Height) * Width, maxHeight);
        }
    }
}
