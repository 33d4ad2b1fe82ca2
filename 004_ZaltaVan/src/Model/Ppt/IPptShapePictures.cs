/*
 * Finds pictures on a shape: whether any exist, all of them, or a single one.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;

namespace ZaltaVan.Model.Ppt {
    public interface IPptShapePictures
    {
        bool HasPictures();

        IEnumerable<Shape> GetPictures();

        Shape GetPicture();
    }
}
