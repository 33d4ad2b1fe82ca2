/*
 * Fits a preview size into a fixed maximum box while keeping its aspect ratio, and stores the
 * result in Width and Height; the float overload truncates its arguments and passes them to the
 * int one.
 */
using System;

namespace ZaltaVan.Model
{
    public class PuSize
    {
        private readonly int _maxWidth;
        private readonly int _maxHeight;

        public float Width { get; set; } = 0;
        public float Height { get; set; } = 0;

        public PuSize(int maxWidth, int maxHeight)
        {
            _maxWidth = maxWidth;
            _maxHeight = maxHeight;
        }

        public void SetPreviewSize(float width, float height)
        {
            SetPreviewSize((int)width, (int)height);
        }

        public void SetPreviewSize(int width, int height)
        {
            // With a 200x100 box, an input of 50x40 is below both limits, so it is scaled up by 4
            // to 200x160. The common factor min(1, 100/160) then gives 125x100.
            if (width < _maxWidth && height < _maxHeight)
            {
                double ratio = (double)_maxWidth / width;
                width = _maxWidth;
                height = (int)(height * ratio);
            }

            int maxWidth = Math.Min(_maxWidth, width);
            int maxHeight = Math.Min(_maxHeight, height);

            decimal rnd = Math.Min((decimal)maxWidth / width, (decimal)maxHeight / height);
            Width = (float)System.Math.Round(width * rnd);
            Height = (float)System.Math.Round(height * rnd);
        }

        /// <summary>A box given in points; fractions are truncated, as SetPreviewSize truncates them.</summary>
        public PuSize(float maxWidth, float maxHeight) : this((int)maxWidth, (int)maxHeight)
        {
        }
    }
}
