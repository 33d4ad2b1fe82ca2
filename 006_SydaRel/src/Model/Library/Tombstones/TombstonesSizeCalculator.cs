using MeasureUnitsHelper = ZaltaVan.Model.Helpers.MeasureUnitsHelper;
namespace SydaRel.Model.Library.Tombstones
{
    using System;
    using System.Drawing;
    using PuCommon.Model.Helpers;

    internal static class TombstonesSizeCalculator
    {
        /// <summary>
        /// Compute the size of the shape in points.
        /// Note: Only int and float are taken in parameters because they are sufficient for integer or decimal in the real world
        ///     and for points and pixels units conversion.
        /// </summary>
        /// <param name="originalWidth">The original width of the shape in points.</param>
        /// <param name="originalHeight">The original height of the shape in points.</param>
        /// <param name="widthMin">The minimum width in pixels.</param>
        /// <param name="widthMax">The maximum width in pixels.</param>
        /// <param name="heightMax">The maximum height in pixels.</param>
        /// <param name="zoom">The zoom relative to the original size ([0..inf]).</param>
        /// <returns>The size of the shape in points.</returns>
        public static SizeF ComputeSizeInPoints(
            float originalWidth,
            float originalHeight,
            int widthMin,
            int widthMax,
            int heightMax,
            float zoom)
        {
            float minWidthInPt = (float)MeasureUnitsHelper.PixelToPoints(widthMin);
            float maxWidthInPt = (float)MeasureUnitsHelper.PixelToPoints(widthMax);
            float maxHeightInPt = (float)MeasureUnitsHelper.PixelToPoints(heightMax);

            // The aspect ratio is kept so the minimum-width branch can derive a matching height; a
            // zero original height gives an infinite or NaN ratio.
            float ratio = originalWidth / originalHeight;

            // Apply zoom relative to the original size.
            float zoomWidth = originalWidth * zoom;
            float zoomHeight = originalHeight * zoom;

            // Scale down to fit into max/min width/height.
            float ratioWidth = zoomWidth / maxWidthInPt;
            float ratioHeight = zoomHeight / maxHeightInPt;
            // Clamping the scale at 1 means the size is only ever shrunk to fit the maximum, never
            // enlarged; for example 400x300 pt against a 200x200 pt box gives scale 2 and 200x150
            // pt.
            float scale = Math.Max(1.0f, Math.Max(ratioWidth, ratioHeight));

            zoomWidth /= scale;
            zoomHeight /= scale;

            // Adjust min width.
            if (zoomWidth < minWidthInPt)
            {
                // The minimum width is applied after the maximum fit, so it wins and the height
                // may then exceed the maximum height.
                zoomWidth = minWidthInPt;
                zoomHeight = minWidthInPt / ratio;
            }
            
            return new SizeF(zoomWidth, zoomHeight);
        }
    }
}
