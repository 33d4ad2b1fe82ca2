using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace PuCommon.Model.IO
{
    /// <summary>
    /// Scales images to a given height, keeping their aspect ratio.
    /// </summary>
    public static class ImageResizer
    {
        public static Image ScaleImage(Image image, int height)
        {
            var width = Math.Max(1, (int)Math.Round((double)image.Width * height / image.Height));
            var scaled = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(scaled))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, 0, 0, width, height);
            }
            return scaled;
        }

        /// <summary>
        /// Reads <paramref name="sourcePath"/>, scales it to <paramref name="height"/> and writes it to
        /// <paramref name="destinationPath"/> in <paramref name="imageFormat"/>.
        /// </summary>
        public static void ScaleImage(string sourcePath, string destinationPath, int height, ImageFormat imageFormat)
        {
            using (var image = Image.FromFile(sourcePath))
            using (var scaled = ScaleImage(image, height))
            {
                scaled.Save(destinationPath, imageFormat);
            }
        }

        /// <summary>
        /// The image drawn at <paramref name="width"/> by <paramref name="height"/>, as given.
        /// </summary>
        public static Image ResizeImage(Image image, int width, int height)
        {
            var resized = new Bitmap(width, height);
            using (var graphics = Graphics.FromImage(resized))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, 0, 0, width, height);
            }
            return resized;
        }
    }
}
