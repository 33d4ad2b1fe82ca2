using System;

namespace PuCommon.Model.Sizes
{
    /// <summary>
    /// A preview box: made with the largest width and height a preview may take, then fitted to
    /// an item's own size, keeping its aspect ratio.
    /// </summary>
    public class PuSize
    {
        private readonly float _maxWidth;
        private readonly float _maxHeight;

        public PuSize(float maxWidth, float maxHeight)
        {
            _maxWidth = maxWidth;
            _maxHeight = maxHeight;
            Width = maxWidth;
            Height = maxHeight;
        }

        public float Width { get; private set; }

        public float Height { get; private set; }

        /// <summary>
        /// Scales (width, height) by the one factor that makes it fit the box exactly on one side.
        /// </summary>
        public void SetPreviewSize(float width, float height)
        {
            if (width <= 0 || height <= 0)
            {
                Width = _maxWidth;
                Height = _maxHeight;
                return;
            }

            var factor = Math.Min(_maxWidth / width, _maxHeight / height);
            Width = width * factor;
            Height = height * factor;
        }
    }
}
