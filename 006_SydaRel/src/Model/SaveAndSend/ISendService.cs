/*
 * Public contract that mirrors ISaveService member for member, with Send in place of Save.
 * Omitting fileName passes an empty string.
 */
namespace SydaRel.Model.SaveAndSend
{
    public interface ISendService
    {
        bool SendAllSlidesAsPptx(string fileName = "");
        bool SendAllSlidesAsPdf(string fileName = "");
        bool SendAllSlidesAsPpsx(string fileName = "");
        bool SendAllSlidesAsPng(string fileName = "");

        bool SendSelectedSlidesAsPptx(string fileName = "");
        bool SendSelectedSlidesAsPdf(string fileName = "");
        bool SendSelectedSlidesAsPpsx(string fileName = "");
        bool SendSelectedSlidesAsPng(string fileName = "");
    }
}
