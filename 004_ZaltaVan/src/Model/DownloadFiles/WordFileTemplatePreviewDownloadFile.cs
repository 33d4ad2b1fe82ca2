/*
 * Word variant of the template preview image, scaling previews to height 321 and reporting Word as
 * its application.
 */
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.DownloadFiles
{
    internal class WordFileTemplatePreviewDownloadFile : FileTemplatePreviewDownloadFile
    {
        public WordFileTemplatePreviewDownloadFile(string name, string serverPath, string localPath, string modificationDate)
            : base(name, serverPath, localPath, modificationDate, 321)
        {

        }
        protected override OfficeApplication Type
        {
            get { return OfficeApplication.Word; }
        }
    }
}
