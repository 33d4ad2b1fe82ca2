/*
 * PowerPoint variant of the template preview image, fixing the scaled preview height at 198 and
 * reporting PowerPoint as its application.
 */
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.DownloadFiles
{
    internal class PptFileTemplatePreviewDownloadFile : FileTemplatePreviewDownloadFile
    {
        public PptFileTemplatePreviewDownloadFile(string name, string serverPath, string localPath, string modificationDate)
            : base(name, serverPath, localPath, modificationDate, 198)
        {

        }
        protected override OfficeApplication Type
        {
            get { return OfficeApplication.PowerPoint; }
        }
    }
}
