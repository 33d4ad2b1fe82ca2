/*
 * Reads a metafile's pixel size and its horizontal and vertical resolution once, at construction,
 * and turns them into a resolution-corrected BoundingBox on request.
 */
using System;
using System.Drawing.Imaging;

namespace CalreNix.Model.Graphics
{
    /// <summary>
    /// Size and resolution data of a metafile.
    /// </summary>
    public class MetafileMeta
    {
        public MetafileMeta(Metafile file)
        {
            if (file == null)
                throw new ArgumentNullException("file");
            Width = file.Width; // in pixel
            Height = file.Height; // in pixel
            var header = file.GetMetafileHeader();
            DpiX = header.DpiX;
            DpiY = header.DpiY;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }

        public float DpiX { get; private set; }

        public float DpiY { get; private set; }

        #region Methods

        /// <summary>
        /// Pixels divided by DPI give inches, and multiplying by 100 gives hundredths of an inch.
        /// For example, 960 px at 96 DPI with scale 2 gives 960*2/96*100 = 2000.
        /// </summary>
        public BoundingBox GetBoundingBoxWithDpiCorrection(uint scale = 1)
        {
            var width = (Width*scale)/DpiX*100;
            var height = (Height*scale)/DpiY*100;
            return new BoundingBox(width, height);
        }

        #endregion
    }
}
