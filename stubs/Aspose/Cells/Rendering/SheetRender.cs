// Stand-in for Aspose.Cells.Rendering.ImageOrPrintOptions and SheetRender (Aspose.Cells library):
// the members the suite's range-to-image export calls. Rendering is the library's own work: it throws here.
using System;
using Aspose.Cells.Drawing;

namespace Aspose.Cells.Rendering
{
    public class ImageOrPrintOptions
    {
        public ImageType ImageType { get; set; }
        public bool OnlyArea { get; set; }
        public bool Transparent { get; set; }
    }

    public class SheetRender
    {
        public SheetRender(Worksheet worksheet, ImageOrPrintOptions options)
        {
        }

        public void ToImage(int pageIndex, string fileName) => throw new NotSupportedException("Rendering needs the Aspose.Cells library, which is not available here.");
    }
}
