// Stand-in for Aspose.Cells.Drawing.ImageType (Aspose.Cells library): the image format the suite renders to.
namespace Aspose.Cells.Drawing
{
    public enum ImageType
    {
        Emf,
    }
}
