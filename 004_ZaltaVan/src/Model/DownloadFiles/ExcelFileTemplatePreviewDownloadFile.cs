/*
 * Excel variant of a template preview download file, which passes 135 to the preview base.
 */
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.DownloadFiles
{
    internal class ExcelFileTemplatePreviewDownloadFile : FileTemplatePreviewDownloadFile
    {
        public ExcelFileTemplatePreviewDownloadFile(string name, string serverPath, string localPath, string modificationDate)
            : base(name, serverPath, localPath, modificationDate, 135)
        {
        }

        protected override OfficeApplication Type => OfficeApplication.Excel;
    }
}
