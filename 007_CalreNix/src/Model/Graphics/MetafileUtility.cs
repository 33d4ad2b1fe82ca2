using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace CalreNix.Model.Graphics
{
    /// <summary>
    /// Turns a metafile (a document's enhanced metafile bits) into a bitmap image.
    /// </summary>
    public static class MetafileUtility
    {
        /// <summary>
        /// First reads the metafile from <paramref name="metafileStream"/>, then draws it scaled to
        /// <paramref name="size"/> (in pixels) on a bitmap filled with <paramref name="background"/>
        /// (transparent when null) and writes the bitmap to <paramref name="output"/> in <paramref name="format"/>.
        /// </summary>
        public static void SaveMetaFileUsingTwoStages(Stream metafileStream, Stream output, BoundingBox size, Brush background, ImageFormat format)
        {
            using (var metafile = new Metafile(metafileStream))
            using (var bitmap = new Bitmap(Math.Max(1, (int)Math.Round(size.Width)), Math.Max(1, (int)Math.Round(size.Height))))
            {
                using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    if (background != null)
                    {
                        graphics.FillRectangle(background, 0, 0, bitmap.Width, bitmap.Height);
                    }

                    graphics.DrawImage(metafile, 0, 0, bitmap.Width, bitmap.Height);
                }

                bitmap.Save(output, format);
            }
        }
    }
}
