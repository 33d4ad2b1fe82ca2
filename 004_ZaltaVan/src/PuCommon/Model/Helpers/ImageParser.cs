using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Recognises an image file by its first bytes, whatever its name.
    /// </summary>
    public static class ImageParser
    {
        private static readonly (byte[] Signature, ImageFormat Format)[] _signatures =
        {
            (new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, ImageFormat.Png),
            (new byte[] { 0xFF, 0xD8, 0xFF }, ImageFormat.Jpeg),
            (new byte[] { 0x47, 0x49, 0x46, 0x38 }, ImageFormat.Gif),
            (new byte[] { 0x42, 0x4D }, ImageFormat.Bmp),
            (new byte[] { 0x49, 0x49, 0x2A, 0x00 }, ImageFormat.Tiff),
            (new byte[] { 0x4D, 0x4D, 0x00, 0x2A }, ImageFormat.Tiff),
        };

        /// <summary>
        /// False (and <paramref name="imageFormat"/> null) when the file starts with no known image
        /// signature.
        /// </summary>
        public static bool TryGetImageFormat(string filePath, out ImageFormat imageFormat)
        {
            imageFormat = null;
            var header = new byte[8];
            int read;
            using (var stream = File.OpenRead(filePath))
            {
                read = stream.Read(header, 0, header.Length);
            }

            foreach (var (signature, format) in _signatures)
            {
                if (read >= signature.Length && header.Take(signature.Length).SequenceEqual(signature))
                {
                    imageFormat = format;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The image's size in pixels, read from its header; 0 by 0 when the file is missing or no image.
        /// </summary>
        public static void GetImageSizeFromFile(string filePath, out int width, out int height)
        {
            width = 0;
            height = 0;
            try
            {
                using (var stream = File.OpenRead(filePath))
                using (var image = System.Drawing.Image.FromStream(stream, false, false))
                {
                    width = image.Width;
                    height = image.Height;
                }
            }
            catch (Exception e) when (e is IOException || e is ArgumentException || e is UnauthorizedAccessException)
            {
            }
        }
    }
}
