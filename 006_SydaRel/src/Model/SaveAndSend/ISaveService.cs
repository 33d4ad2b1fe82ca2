/*
 * Public contract with one save method per scope and format, each returning a bool. Omitting
 * fileName passes an empty string.
 */
namespace SydaRel.Model.SaveAndSend
{
    public interface ISaveService
    {
        bool SaveAllSlidesAsPptx(string fileName = "");
        bool SaveAllSlidesAsPdf(string fileName = "");
        bool SaveAllSlidesAsPpsx(string fileName = "");
        bool SaveAllSlidesAsPng(string fileName = "");

        bool SaveSelectedSlidesAsPptx(string fileName = "");
        bool SaveSelectedSlidesAsPdf(string fileName = "");
        bool SaveSelectedSlidesAsPpsx(string fileName = "");
        bool SaveSelectedSlidesAsPng(string fileName = "");
    }
}
