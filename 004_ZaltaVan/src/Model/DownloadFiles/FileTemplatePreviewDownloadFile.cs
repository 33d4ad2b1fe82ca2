/*
 * Post-processes a downloaded template preview image. The file at the reported path is moved aside
 * to a temp file and its image format is detected. A copy scaled to the height a subclass fixed at
 * construction is then written back to that path. Unrecognized images and any exception are logged
 * and reported as false. The finally block deletes the temp file whatever the outcome.
 */
using System;
using System.Drawing.Imaging;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.DownloadFiles
{
    internal abstract class FileTemplatePreviewDownloadFile : FileTemplateDownloadFile
    {
        /// <summary>
        /// Target height handed to ImageResizer.ScaleImage; the subclasses pass a constant, 198 for
        /// PowerPoint and 321 for Word.
        /// </summary>
        private readonly int _imageHeight;

        protected FileTemplatePreviewDownloadFile(string name, string serverPath, string localPath, string modificationDate, int imageHeight)
            : base(name, serverPath, localPath, modificationDate)
        {
            _imageHeight = imageHeight;
        }


        public override bool CheckFileAfterDownload(string actualLocalPath, DateTime modificationDate)
        {
            LocalPath = actualLocalPath;
            var tempFile = TempFileHelper.GetTempFile();

            try
            {
                System.IO.File.Move(LocalPath, tempFile);
                if (ImageParser.TryGetImageFormat(tempFile, out var imageFormat))
                {
                    ImageResizer.ScaleImage(tempFile, LocalPath, _imageHeight, imageFormat);
                    return true;
                }
                LogHelper.Warning(PuMessageStrings.CouldNotRecognizeImageFileErrorMessage + ServerPath + " des Servers. Hinweisbild wird nicht angezeigt.");
                return false;
            }
            catch (Exception e)
            {
                LogHelper.Warning(PuMessageStrings.CouldNotResizeAndSaveImageFileErrorMessage + ServerPath + " des Servers. Hinweisbild wird nicht angezeigt.");
                LogHelper.Error(e);
                return false;
            }
            finally
            {
                FileHelper.Delete(tempFile);
            }
        }
    }
}
